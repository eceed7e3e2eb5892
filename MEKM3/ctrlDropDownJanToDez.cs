using System;
using System.Windows.Forms;

using MEKM3;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;


namespace MEKM3
{
    /// <summary>
    /// Easy to use Combobox showing selection of months.
    /// <example>
    /// <code>
    /// 	int month = cbxMonths.SelectedMonthNum;
    /// </code>
    /// </example>
    /// </summary>
    public class ctrlDropDownJanToDez : ComboBox
    {
        /// <summary>
        /// Each list item carries its month number, so the selection does not depend on its
        /// position in the list once Minimum is above 1.
        /// </summary>
        private class month
        {
            public readonly string name;
            public readonly int num;
            public month(string name, int num)
            {
                this.name = name;
                this.num = num;
            }
            public override string ToString()
            {
                return name;
            }
        }
        /// <summary>
        /// The array index is the month number minus one, which the loops in the constructor and
        /// loadItems rely on.
        /// </summary>
        private month[] MonthArray =
        {
            new month(MekmTranslator.CommonTranslations.Month_January,  1),
            new month(MekmTranslator.CommonTranslations.Month_February, 2),
            new month(MekmTranslator.CommonTranslations.Month_March,    3),
            new month(MekmTranslator.CommonTranslations.Month_April,    4),
            new month(MekmTranslator.CommonTranslations.Month_May_long, 5),
            new month(MekmTranslator.CommonTranslations.Month_June,     6),
            new month(MekmTranslator.CommonTranslations.Month_July,     7),
            new month(MekmTranslator.CommonTranslations.Month_August,   8),
            new month(MekmTranslator.CommonTranslations.Month_September,9),
            new month(MekmTranslator.CommonTranslations.Month_October, 10),
            new month(MekmTranslator.CommonTranslations.Month_November,11),
            new month(MekmTranslator.CommonTranslations.Month_December,12)
        };

        private int minimum = 1;
        private int maximum = 12;
        bool autoSize = true;

        /// <summary>
        /// Creates a Combobox with the months in correct order. 
        /// </summary>
        public ctrlDropDownJanToDez()
            : base()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Sorted = false;                    // set again, because ComboBoxStyle.DropDownList changes the Sorted-value
            // Only months from minimum to maximum are listed, so the item at index k is month
            // minimum + k.
            for (int i = (minimum - 1); i < maximum; i++)
            {
                Items.Add(MonthArray[i]);
            }
            SelectedIndex = 0;
            DoAutoResize();
        }

        private void loadItems()
        {
            // The current month is read before the list is cleared, because Clear drops the
            // selection.
            int i = SelectedMonthNum;
            this.Items.Clear();
            for (int j = (minimum - 1); j < maximum; j++)
            {
                Items.Add(MonthArray[j]);
            }
            // The old month is clamped into the new range, so narrowing to 3..5 with 8 selected
            // leaves 5 selected.
            if (i < minimum)
                SelectedMonthNum = minimum;
            else if (i > maximum)
                SelectedMonthNum = maximum;
            else
                SelectedMonthNum = i;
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
        /// Gets or sets the first item in the list that can be selected.
        /// </summary>
        public int Minimum
        {
            get { return minimum; }
            set
            {
                if (value < 1 || value > 12)
                {
                    throw new ArgumentOutOfRangeException("Minimum", "Must be between 1 and 12");
                }
                // Raising Minimum above Maximum first moves Maximum up to the same value, so the
                // range is never empty.
                if (value > maximum) Maximum = value;
                if (SelectedMonthNum < value) SelectedMonthNum = value;
                // The new minimum is stored only after the checks above; loadItems then rebuilds
                // the list and restores the selection.
                minimum = value;
                loadItems();
            }
        }
        /// <summary>
        /// Gets or sets the last item in the list that can be selected.
        /// </summary>
        public int Maximum
        {
            get { return maximum; }
            set
            {
                if (value < 1 || value > 12)
                {
                    throw new ArgumentOutOfRangeException("Maximum", "Must be between 1 and 12");
                }
                // Lowering Maximum below Minimum first moves Minimum down to the same value.
                if (value < minimum) Minimum = value;
                if (SelectedMonthNum > value) SelectedMonthNum = value;
                maximum = value;
                loadItems();
            }
        }
        /// <summary>
        /// Gets or sets the number of the selected month.
        /// </summary>
        public int SelectedMonthNum
        {
            // This throws when nothing is selected, because SelectedItem is then null.
            get { return ((month)SelectedItem).num; }
            set
            {
                // The month number is turned into a list index using the current minimum. For
                // example, month 5 with Minimum 3 gives index 2.
                SelectedIndex = value - minimum;
            }
        }
        /// <summary>
        /// Returns the first day of the selected month as a DateTime value.
        /// </summary>
        /// <param name="Year">The corresonding year</param>
        /// <returns>The first day of the selected month and year</returns>
        public DateTime GetMonthStartDate(int Year)
        {
            // This throws when Year is outside the range that DateTime accepts.
            return new DateTime(Year, SelectedMonthNum, 1);
        }
        /// <summary>
        /// Sets the month to the given DateTime. Returns the calendar year.
        /// </summary>
        /// <param name="date">The date that contains a calendar month</param>
        /// <returns>The corresponding Year</returns>
        public int SetMonthStartDate(DateTime date)
        {
            // When the date's month is outside Minimum..Maximum, the computed index is invalid and
            // setting it throws.
            SelectedMonthNum = date.Month;
            return date.Year;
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
                float max = 0;
                using (Graphics gp = CreateGraphics())
                {
                    foreach (object n in Items)
                    {
                        max = Math.Max(max, gp.MeasureString(n.ToString(), Font).Width);
                    }
                }
                if (Width != Height + (int)max + 1)
                {
                    Width = Height + (int)max + 1;          //+1 to prevent a possible error in the borders
                }                                                   //caused by numeric rounding issues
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
