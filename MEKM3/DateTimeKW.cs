namespace MEKM3
{
    using System;

    /// <summary>
    /// The kw.
    /// </summary>
    public class DateTimeKW
    {
        /// <summary>
        /// The kw.
        /// </summary>
        private int kw;

        /// <summary>
        /// The year.
        /// </summary>
        private int year;

        /// <summary>
        /// Initializes a new instance of the <see cref="DateTimeKW"/> class.
        /// </summary>
        /// <param name="KW">
        /// The KW.
        /// </param>
        /// <param name="Year">
        /// The Year.
        /// </param>
        public DateTimeKW(int KW, int Year)
        {
            this.kw = KW;
            this.year = Year;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DateTimeKW"/> class.
        /// </summary>
        /// <param name="date">
        /// The date.
        /// </param>
        public DateTimeKW(DateTime date)
        {
            int weeks = 52;
            DateTime startDate = date.Date;
            // Every date maps to the Monday of its week, and the year is taken from that Monday.
            while (startDate.DayOfWeek != DayOfWeek.Monday)
            {
                startDate = startDate.AddDays(-1);
            }

            DateTime firstdate = new DateTime(startDate.Year, 1, 1);

            // A year has 53 ISO weeks when 1 January is a Thursday, or a Wednesday in a leap year.
            if (firstdate.DayOfWeek == DayOfWeek.Thursday
                || (DateTime.IsLeapYear(firstdate.Year) && firstdate.DayOfWeek == DayOfWeek.Wednesday))
            {
                weeks = 53;
            }

            while (firstdate.DayOfWeek != DayOfWeek.Monday)
            {
                firstdate = firstdate.AddDays(1);
            }

            // Week one is the week that holds 4 January, so a first Monday falling on the 5th to
            // 7th means week one began in late December.
            if (firstdate.Day > 4)
            {
                firstdate = firstdate.AddDays(-7);
            }

            // 864000000000 ticks are one day, so this counts whole weeks between the two Mondays.
            // For example, 1 January 2021 gives Monday 28 December 2020 and week-one Monday 30
            // December 2019, which is 364 days or 52 weeks, so the result is week 53 of 2020.
            int result = (int)((startDate.Ticks - firstdate.Ticks) / 864000000000 / 7);
            // Weeks past the year's last one belong to week one and later of the next year.
            if (result >= weeks)
            {
                this.kw = result - weeks + 1;
                this.year = startDate.Year + 1;
            }
            else
            {
                this.kw = result + 1;
                this.year = startDate.Year;
            }
        }

        /// <summary>
        /// Gets the kw.
        /// </summary>
        public int KW
        {
            get
            {
                return this.kw;
            }
        }

        /// <summary>
        /// Gets the year.
        /// </summary>
        public int Year
        {
            get
            {
                return this.year;
            }
        }

        /// <summary>
        /// The to string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString()
        {
            return this.kw.ToString() + "/" + this.year.ToString();
        }
    }
}
