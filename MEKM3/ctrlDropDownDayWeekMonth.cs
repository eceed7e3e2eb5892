using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MEKM3;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;


namespace MEKM3
{
    /// <summary>
    /// Easy to use Combobox to select if a time difference is in days, weeks or months.
    /// Optionally offers years too.
    /// <example>
    /// <code>
    /// 	ctrlDropDownDayWeekMonth cbxCount = new ctrlDropDownDayWeekMonth();
    /// 	switch (cbxCount.CheckState)
    /// 	{
    /// 		case ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Day:
    /// 			//days selected
    /// 			break;
    /// 		case ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Week:
    /// 			//weeks selected
    /// 			break;
    /// 		case ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Month:
    /// 			//month selected
    /// 			break;
    /// 		case ctrlDropDownDayWeekMonth.DropDownDayWeekMonth.Year:
    /// 			//year selected
    /// 			break;
    /// 	}
    /// 	DateTime dt = cbxCount.AddDate(DateTime.Today, 2);//add 2 days/weeks/months depending on the selection in cbxCount
    /// </code>
    /// </example>
    /// </summary>
    public class ctrlDropDownDayWeekMonth : ComboBox
    {
        /// <summary>
        /// The enum order matches the item order in the list, because CheckState casts
        /// SelectedIndex straight to this enum and back, so Day is 0, Week 1, Month 2 and Year 3.
        /// </summary>
        public enum DropDownDayWeekMonth { Day, Week, Month, Year };

        /// <summary>
        /// The items are kept as fields so ShowYear can add or remove the year item and the name
        /// properties can rename an item that is already in the list.
        /// </summary>
        DropDownDayWeekMonthHelperClass DayItem;
        DropDownDayWeekMonthHelperClass WeekItem;
        DropDownDayWeekMonthHelperClass MonthItem;
        DropDownDayWeekMonthHelperClass YearItem;

        bool autoSize = true;

        /// <summary>
        /// Creates a new ctrlDropDownDayWeekMonth adding the three selection values.
        /// </summary>
        public ctrlDropDownDayWeekMonth()
            : base()
        {
            DayItem   = new DropDownDayWeekMonthHelperClass(MekmTranslator.CommonTranslations.Days);
            WeekItem  = new DropDownDayWeekMonthHelperClass(MekmTranslator.CommonTranslations.Weeks);
            MonthItem = new DropDownDayWeekMonthHelperClass(MekmTranslator.CommonTranslations.Months);
            YearItem  = new DropDownDayWeekMonthHelperClass(MekmTranslator.CommonTranslations.Years);

            // DropDownList makes the user pick from the list and not type, so SelectedIndex always
            // points at one of the items.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Items.Add(DayItem);
            this.Items.Add(WeekItem);
            this.Items.Add(MonthItem);
            // Selecting index 0 means CheckState starts as Day and never reads -1 straight after
            // construction.
            this.SelectedIndex = 0;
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
        /// Shows or hides the year in the list.
        /// </summary>
        public bool ShowYear
        {
            // The year item is created in the constructor but only listed when ShowYear is set to
            // true.
            get { return Items.Contains(YearItem); }
            set
            {
                if (value)
                    if (!Items.Contains(YearItem))
                    {
                        // Year is added at the end, so it lands at index 3 and lines up with
                        // DropDownDayWeekMonth.Year.
                        Items.Add(YearItem);
                        DoAutoResize();
                    }
                    else;
                else
                    if (Items.Contains(YearItem))
                {
                    Items.Remove(YearItem);
                    DoAutoResize();
                }
            }
        }
        /// <summary>
        /// Gets or sets the selected day/week/month as a type save value.
        /// </summary>
        public DropDownDayWeekMonth CheckState
        {
            // If nothing is selected, SelectedIndex is -1, and the cast gives an undefined enum
            // value that falls to the default branch in AddDate.
            get { return (DropDownDayWeekMonth)this.SelectedIndex; }
            set { this.SelectedIndex = (int)value; }
        }
        /// <summary>
        /// Adds a given number to a given date in days, weeks or months depending on the selection.
        /// </summary>
        /// <param name="StartDate">The start date</param>
        /// <param name="Factor">The factor to add</param>
        /// <returns>The resulting date</returns>
        public DateTime AddDate(DateTime StartDate, int Factor)
        {
            switch (CheckState)
            {
                case DropDownDayWeekMonth.Day:
                    return StartDate.AddDays(Factor);
                case DropDownDayWeekMonth.Week:
                    // A week is counted as exactly seven days, so adding 2 weeks to a Monday gives
                    // the Monday fourteen days later.
                    return StartDate.AddDays(7 * Factor);
                case DropDownDayWeekMonth.Month:
                    // AddMonths clamps to the last valid day, so 31 January plus 1 month gives 28
                    // or 29 February.
                    return StartDate.AddMonths(Factor);
                case DropDownDayWeekMonth.Year:
                    return StartDate.AddYears(Factor);
                // This returns the start date unchanged when the selection is outside the four
                // known values.
                default: return StartDate;
            }
        }
        /// <summary>
        /// Gets or sets the diplay name of the day item.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DayItemName
        {
            get { return DayItem.Name; }
            set { DayItem.Name = value; DoAutoResize(); }
        }
        /// <summary>
        /// Gets or sets the diplay name of the week item.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string WeekItemName
        {
            get { return WeekItem.Name; }
            set { WeekItem.Name = value; DoAutoResize(); }
        }
        /// <summary>
        /// Gets or sets the diplay name of the month item.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string MonthItemName
        {
            get { return MonthItem.Name; }
            set { MonthItem.Name = value; DoAutoResize(); }
        }
        #region Auto resize
        /// <summary>
        /// Resizes the length of the combo box to fit the content
        /// </summary>
        protected virtual void DoAutoResize()
        {
            // RefreshItems redraws the entries so that a renamed item shows its new text, even
            // when autoSize is off.
            RefreshItems();
            if (autoSize)
            {
                SizeF size;
                using (Graphics gp = CreateGraphics())
                {
                    // Only day, week and month are measured here, so a wider year label is not
                    // counted in the width.
                    size = gp.MeasureString(DayItemName, Font);
                    float day = size.Width;
                    size = gp.MeasureString(WeekItemName, Font);
                    float week = size.Width;
                    size = gp.MeasureString(MonthItemName, Font);
                    float month = size.Width;
                    float max = Math.Max(Math.Max(day, week), month);
                    // The width is the widest label plus the control height, which leaves room for
                    // the drop-down button, plus one pixel. For example, a height of 21 and a
                    // widest label of 40.6 give a width of 62.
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
            // The width is recalculated after padding changes so that it follows the current
            // layout.
            DoAutoResize();
        }

        /// <summary>
        /// Creates a new Control Object Size. To override, use the property type insted of the base type. 
        /// </summary>
        public new System.Drawing.Size Size
        {
            get { return base.Size; }
            // Any size set from outside is straight away overwritten by the auto width while
            // autoSize is on.
            set { base.Size = value; DoAutoResize(); }
        }
        #endregion
    }
    /// <summary>
    /// This wrapper holds an item's display text; the combo box shows it through ToString, and it
    /// can be renamed in place.
    /// </summary>
    internal class DropDownDayWeekMonthHelperClass
    {
        public string Name;
        public DropDownDayWeekMonthHelperClass(string name)
        {
            Name = name;
        }
        public override string ToString()
        {
            return Name;
        }
    }
}
