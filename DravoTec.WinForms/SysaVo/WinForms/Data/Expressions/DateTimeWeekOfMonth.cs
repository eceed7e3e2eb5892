using System;
using System.Globalization;

namespace SysaVo.WinForms.Data.Expressions 
{
	/// <summary>
	/// Gets the week of the month returned from the operation.
	/// </summary>
    public sealed class DateTimeWeekOfMonth : UnaryOperation<double, DateTime>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeWeekOfMonth"/> class.
        /// </summary>
        public DateTimeWeekOfMonth()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeWeekOfMonth"/> class.
        /// </summary>
        /// <param name="field">a field to use in this operation.</param>
        public DateTimeWeekOfMonth(DateTimeDataField field) : base((DataField)field)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeWeekOfMonth"/> class.
        /// </summary>
        /// <param name="operand">an operand to use in this operation.</param>
        public DateTimeWeekOfMonth(IOperand<DateTime> operand) : base(operand)
        {
        }

        /// <summary>
        /// Gets the operation ID.
        /// </summary>
        /// <value>The id.</value>
        protected override string OperationID
        {
            get { return OperationBase.WeekOfMonth; }
        }

        /// <summary>
        /// Gets the difference between the week of the year of the specified operand value and the week of the year
        /// of the first day of its month, plus one.
        /// </summary>
        /// <param name="dataRow">data row</param>
        /// <returns>The week of the month represented as a Double.</returns>
        public override double GetTypedValue(object dataRow)
        {
            DateTime operandValue = Operand.GetTypedValue(dataRow);

            Calendar cal = new GregorianCalendar();
            // The week rule and first day come from the current culture, so the week of the month
            // can differ between cultures.
            CalendarWeekRule rule = CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule;
            DayOfWeek firstDayOfWeek = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;

            // AddDays(1 - Day) moves to the 1st of the same month. For a date on the 15th, 14 days
            // are taken off. The difference of the two week-of-year numbers plus 1 gives 1 for the
            // first week. In January, a culture rule that puts the 1st into week 52 or 53 of the
            // previous year makes that week count as week 0 here.
            int week = cal.GetWeekOfYear(operandValue, rule, firstDayOfWeek);
            int firstWeek = cal.GetWeekOfYear(operandValue.AddDays(1 - operandValue.Day), rule, firstDayOfWeek);
            if (firstWeek > week)
                firstWeek = 0;
            return week - firstWeek + 1;
        }
	}
}
