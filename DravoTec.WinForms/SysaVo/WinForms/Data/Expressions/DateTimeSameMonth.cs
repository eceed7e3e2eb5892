using System;

namespace SysaVo.WinForms.Data.Expressions   
{
	/// <summary>
	/// Determines whether both of operands have the same month.
	/// </summary>
	public sealed class DateTimeSameMonth : BinaryOperation<bool, DateTime>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeSameMonth"/> class.
        /// </summary>
        public DateTimeSameMonth()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeSameMonth"/> class.
        /// </summary>
        /// <param name="field">the field to use as a left hand operand. </param>
        /// <param name="value">the value to use as a right hand operand. </param>
        public DateTimeSameMonth(DateTimeDataField field, DateTime value) : base((DataField)field, value)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeSameMonth"/> class.
        /// </summary>
        /// <param name="leftHandOperand">a left hand operand. </param>
        /// <param name="rightHandOperand">a right hand operand.</param>
		public DateTimeSameMonth(IOperand<DateTime> leftHandOperand, IOperand<DateTime> rightHandOperand) : base(leftHandOperand, rightHandOperand)
        {
        }

        /// <summary>
        /// Gets the operation id.
        /// </summary>
        /// <value>The id.</value>
        protected override string OperationID
        {
            get { return OperationBase.SameMonth; }
        }

        /// <summary>
        /// Invokes this operation against specified data row and gets the result as a Boolean value.
        /// </summary>
        /// <param name="dataRow">data row</param>
        /// <returns>True, if both of operands have the same month; otherwise, false.</returns>
		public override bool GetTypedValue(object dataRow)
		{
            DateTime leftHandValue = LeftHandOperand.GetTypedValue(dataRow);

            DateTime rightHandValue = RightHandOperand.GetTypedValue(dataRow);

            // The month alone repeats every year, so the year is compared as well. March of two
            // different years returns false.
            if (leftHandValue.Month == rightHandValue.Month)
                return leftHandValue.Year == rightHandValue.Year;
			return false;
		}
	}
}
