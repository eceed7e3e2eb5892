using System;

namespace SysaVo.WinForms.Data.Expressions
{
	/// <summary>
	/// Determines whether both of operands have the same year.
	/// </summary>
	public sealed class DateTimeSameYear : BinaryOperation<bool, DateTime>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeSameYear"/> class.
        /// </summary>
        public DateTimeSameYear()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeSameYear"/> class.
        /// </summary>
        /// <param name="field">the field to use as a left hand operand.</param>
        /// <param name="value">the value to use as a right hand operand.</param>
        public DateTimeSameYear(DateTimeDataField field, DateTime value) : base((DataField)field, value)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeSameYear"/> class.
        /// </summary>
        /// <param name="leftHandOperand">a left hand operand.</param>
        /// <param name="rightHandOperand">a right hand operand.</param>
		public DateTimeSameYear(IOperand<DateTime> leftHandOperand, IOperand<DateTime> rightHandOperand) : base(leftHandOperand, rightHandOperand)
        {
        }
        /// <summary>
        /// Gets the operation id.
        /// </summary>
        /// <value>The id.</value>
        protected override string OperationID
		{
			get {return OperationBase.SameYear;}
		}

        /// <summary>
        /// Invokes this operation against specified data row and gets the result as a Boolean value.
        /// </summary>
        /// <param name="dataRow">The data row.</param>
        /// <returns>True, if both of operands have the same year; otherwise, false.</returns>
		public override bool GetTypedValue(object dataRow)
		{
            DateTime leftHandValue = LeftHandOperand.GetTypedValue(dataRow);

            int leftHandYear = leftHandValue.Year;

            DateTime rightHandValue = RightHandOperand.GetTypedValue(dataRow);

            // Only the calendar year is compared, so 31 December and 1 January of the next year
            // are a day apart yet return false.
            if(leftHandYear == rightHandValue.Year)          
                return true;          
			return false;
		}
	}
}
