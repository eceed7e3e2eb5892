using System;
using System.Windows.Forms;

using MEKM3;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;


namespace MEKM3
{
    /// <summary> 
    /// Easy to use Combobox to select a calendar week.
    /// <example>
    /// <code>
    /// 	cbxKWStart.SelectedIndex = 0;
    /// </code>
    /// </example>
    /// </summary>
    public class ctrlDropDownKWs : ComboBox
    {
        string KW = MekmTranslator.CommonTranslations.CalendarWeekShort + " ";

        bool autoSize = true;

        /// <summary>
        /// Creates a new ctrlDropDownKWs filled with week numbers from 1 to 53.
        /// </summary>
        public ctrlDropDownKWs()
            : base()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Sorted = false;                    // set again, because ComboBoxStyle.DropDownList changes the Sorted-value
            // Weeks 1 to 53 are listed, so the index is always the week number minus one.
            for (int i = 1; i <= 53; i++)
            {
                Items.Add(KW + i.ToString());
            }
            SelectedIndex = 0;
            DoAutoResize();
        }
        #region Override Items 
        /// <summary>
        /// Gets the list item collection. To override, use the property type not the base type.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ComboBox.ObjectCollection Items
        {
            get { return base.Items; }
        }
        #endregion Override Items

        /// <summary>
        /// Turns the automatic resizing on or off.
        /// </summary>
        public bool AutoSizeing
        {
            get { return autoSize; }
            set { autoSize = value; }
        }
        /// <summary>
        /// sets the selected calendar week
        /// </summary>
        public int CalendarWeek
        {
            // Setting 0 or a value above 53 gives an invalid index and throws.
            set { SelectedIndex = value - 1; }
            get { return SelectedIndex + 1; }
        }
        /// <summary>
        /// Gets the Date (datetime) of the selected calandar week
        /// </summary>
        /// <param name="Year">The corresponding year</param>
        /// <returns>The start date of the selected calendar week</returns>
        public DateTime GetCalendarWeekStartDate(int Year)
        {
            // Week 1 starts on the Monday of the week that contains 4 January.
            DateTime start = new DateTime(Year, 1, 1);
            while (start.DayOfWeek != DayOfWeek.Monday)
                start = start.AddDays(1);
            // If the first Monday is after 4 January, then 1 January was on Friday, Saturday or
            // Sunday, so week 1 started on the Monday before, in December.
            if (start.Day > 4)
            {
                start = start.AddDays(-7);
            }
            // The start is moved forward in whole weeks. For example, week 3 is week 1's Monday
            // plus 14 days.
            return start.AddDays(SelectedIndex * 7);
        }
        /// <summary>
        /// Sets the calendar week combobox to the calendar week of the given date. Returns the calendar year. 
        /// </summary>
        /// <param name="date">The date that contains a calendar week</param>
        /// <returns>The corresponding Year</returns>
        public int SetCalendarWeekStartDate(DateTime date)
        {
            // A year has 53 weeks when 1 January is a Thursday, or a Wednesday in a leap year;
            // otherwise it has 52.
            int maxKW = 52;
            DateTime test2 = date.Date;
            // The date is first moved back to the Monday of its own week, so the week count below
            // is exact.
            while (test2.DayOfWeek != DayOfWeek.Monday)
                test2 = test2.AddDays(-1);
            DateTime test1 = new DateTime(test2.Year, 1, 1);
            if (test1.DayOfWeek == DayOfWeek.Thursday
                || (test1.DayOfWeek == DayOfWeek.Wednesday && DateTime.IsLeapYear(test2.Year)))
                maxKW = 53;
            while (test1.DayOfWeek != DayOfWeek.Monday)
                test1 = test1.AddDays(1);
            if (test1.Day > 4)
            {
                test1 = test1.AddDays(-7);
            }
            // The week index is the number of whole weeks between week 1's Monday and this Monday.
            int week = (int)((test2.Ticks - test1.Ticks) / TimeSpan.TicksPerDay / 7);
            // A week index at or past the year's week count belongs to week 1 of the next year, so
            // the year is increased by one.
            if (week >= maxKW)
            {
                SelectedIndex = week - maxKW;
                return test2.Year + 1;
            }
            else
            {
                SelectedIndex = week;
                return test2.Year;
            }
        }
        #region Auto resize
        /// <summary>
        /// Resizes the length of the combo box to fit the content
        /// </summary>
        protected virtual void DoAutoResize()
        {
            RefreshItems();
            if (autoSize)
            {
                SizeF size;
                using (Graphics gp = CreateGraphics())
                {
                    // The width is measured from the prefix plus "52" as a sample of the widest
                    // two-digit week number.
                    size = gp.MeasureString(KW + "52",Font);
                    float max = size.Width;
                    if (Width != Height + (int)max + 1)
                    {
                        Width = Height + (int)max + 1;          //+1 to prevent a possible error in the borders
                    }                                                   //caused by numeric rounding issues
                }

            }
        }
        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            DoAutoResize();
        }

        /// <summary>
        /// Creates a new Control Object Size. To override, use the property type insted of the base type. 
        /// </summary>
        public new System.Drawing.Size Size
        {
            get { return base.Size; }
            set { base.Size = value; DoAutoResize(); }
        }
        #endregion
    }
}
