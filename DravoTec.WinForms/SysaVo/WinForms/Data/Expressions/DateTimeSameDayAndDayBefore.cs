using System;

namespace SysaVo.WinForms.Data.Expressions 
{
	/// <summary>
	/// Determines whether a left hand operand has value on the same day or 1 day before right hand operand.
	/// </summary>
	public sealed class DateTimeSameDayAndDayBefore : BinaryOperation<bool, DateTime>
	{
        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeSameDayAndDayBefore"/> class.
        /// </summary>
        public DateTimeSameDayAndDayBefore()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeSameDayAndDayBefore"/> class.
        /// </summary>
        /// <param name="field">the field to use as a left hand operand. </param>
        /// <param name="value">the value to use as a right hand operand. </param>
        public DateTimeSameDayAndDayBefore(DateTimeDataField field, DateTime value) : base((DataField)field, value)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeSameDayAndDayBefore"/> class.
        /// </summary>
        /// <param name="leftHandOperand">a left hand operand. </param>
        /// <param name="rightHandOperand">a right hand operand.</param>
		public DateTimeSameDayAndDayBefore(IOperand<DateTime> leftHandOperand, IOperand<DateTime> rightHandOperand) : base(leftHandOperand, rightHandOperand)
        {
        }
        /// <summary>
        /// Gets the operation id.
        /// </summary>
        /// <value>The id.</value>
		protected override string OperationID
		{
			get {return OperationBase.SameDayAndDayBefore;}
		}

        /// <summary>
        /// Invokes this operation against specified data row and gets the result as a Boolean value.
        /// </summary>
        /// <param name="dataRow">data row</param>
        /// <returns>True, if a left hand operand has value on the same day or 1 day before right hand operand; otherwise, false.</returns>
		public override bool GetTypedValue(object dataRow)
		{
            DateTime leftHandValue = LeftHandOperand.GetTypedValue(dataRow);

            DateTime rightHandValue = RightHandOperand.GetTypedValue(dataRow);

            // The difference is right date minus left date, so the left value must fall on the
            // same calendar day as the right value or on the day before for a match.
            TimeSpan diff = rightHandValue.Date.Subtract(leftHandValue.Date);
            // Both values are reduced to their dates, so Days counts calendar days and not
            // 24-hour spans.
            int dayDif = diff.Days;
			// A left value later in the same day as the right value gives 0 and passes, so
			// the test is not strictly "before".
			if (dayDif == 1 || dayDif == 0)
                return true;
			return false;
		}
	}
}
