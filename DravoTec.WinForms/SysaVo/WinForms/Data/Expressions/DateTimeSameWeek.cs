using System;
using System.Globalization;

namespace SysaVo.WinForms.Data.Expressions 
{
	/// <summary>
	/// Determines whether both of operands have the same week.
	/// </summary>
    public sealed class DateTimeSameWeek : BinaryOperation<bool, DateTime>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeSameWeek"/> class.
        /// </summary>
        public DateTimeSameWeek()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeSameWeek"/> class.
        /// </summary>
        /// <param name="field">the field to use as a left hand operand. </param>
        /// <param name="value">the value to use as a right hand operand. </param>
        public DateTimeSameWeek(DateTimeDataField field, DateTime value) : base((DataField)field, value)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeSameWeek"/> class.
        /// </summary>
        /// <param name="leftHandOperand">a left hand operand. </param>
        /// <param name="rightHandOperand">a right hand operand.</param>
		public DateTimeSameWeek(IOperand<DateTime> leftHandOperand, IOperand<DateTime> rightHandOperand) : base(leftHandOperand, rightHandOperand)
        {
        }

        /// <summary>
        /// Gets the operation id.
        /// </summary>
        /// <value>The id.</value>
        protected override string OperationID
        {
            get { return OperationBase.SameWeek; }
        }

        /// <summary>
        /// Invokes this operation against specified data row and gets the result as a Boolean value.
        /// </summary>
        /// <param name="dataRow">data row</param>
        /// <returns>True, if both of operands have the same week; otherwise, false.</returns>
		public override bool GetTypedValue(object dataRow)
		{
            // Week numbers follow the current culture's week rule and first day of week, so the
            // result for the same pair can change with the thread culture.
            Calendar cal = new GregorianCalendar();

            CalendarWeekRule rule = CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule;
            DayOfWeek firstDayOfWeek = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;

            DateTime leftHandValue = LeftHandOperand.GetTypedValue(dataRow);
            DateTime rightHandValue = RightHandOperand.GetTypedValue(dataRow);

            int leftHandWeek = cal.GetWeekOfYear(leftHandValue, rule, firstDayOfWeek);
            int rightHandWeek = cal.GetWeekOfYear(rightHandValue, rule, firstDayOfWeek);

            // Taking both weeks modulo 52 lets week 52 or 53 at the end of a year line up with
            // week 1 or 0 of the next. Because this also equates weeks 52 apart in other ways, the
            // day-distance check below must follow.
            if (rightHandWeek % 52 == leftHandWeek % 52)
            {
                TimeSpan diff = leftHandValue.Subtract(rightHandValue);
                // Under 8 days apart excludes equal week numbers from different years. For
                // example, week 10 of one year and week 10 of the next are about 364 days apart
                // and fail.
                return Math.Abs(diff.TotalDays) < 8;
            }
            return false;
        }
	}
}
