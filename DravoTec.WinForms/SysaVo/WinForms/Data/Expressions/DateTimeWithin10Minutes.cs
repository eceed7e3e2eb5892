using System;

namespace SysaVo.WinForms.Data.Expressions 
{
	/// <summary>
	/// Determines whether a right hand operand has value in 10 minutes boundary of left hand operand.
	/// </summary>
	public sealed class DateTimeWithin10Minutes : BinaryOperation<bool, DateTime>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeWithin10Minutes"/> class.
        /// </summary>
        public DateTimeWithin10Minutes()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeWithin10Minutes"/> class.
        /// </summary>
        /// <param name="field">the field to use as a left hand operand. </param>
        /// <param name="value">the value to use as a right hand operand. </param>
        public DateTimeWithin10Minutes(DateTimeDataField field, DateTime value) : base((DataField)field, value)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeWithin10Minutes"/> class.
        /// </summary>
        /// <param name="leftHandOperand">a left hand operand. </param>
        /// <param name="rightHandOperand">a right hand operand.</param>
		public DateTimeWithin10Minutes(IOperand<DateTime> leftHandOperand, IOperand<DateTime> rightHandOperand) : base(leftHandOperand, rightHandOperand)
        {
        }

        /// <summary>
        /// Gets the operation id.
        /// </summary>
        /// <value>The id.</value>
        protected override string OperationID
		{
			get {return OperationBase.Within10Minutes;}
		}

        /// <summary>
        /// Invokes this operation against specified data row and gets the result as a Boolean value.
        /// </summary>
        /// <param name="dataRow">data row</param>
        /// <returns>True, if a right hand operand has value in 10 minutes boundary of left hand operand; otherwise, false.</returns>                
        public override bool GetTypedValue(object dataRow)
		{
			DateTime leftHandValue = LeftHandOperand.GetTypedValue(dataRow);

            DateTime rightHandValue = RightHandOperand.GetTypedValue(dataRow);

            // The subtraction order does not matter, because the absolute value is taken next.
            TimeSpan dif = rightHandValue.Subtract(leftHandValue);                                  
            // The bound is inclusive, so exactly 10 minutes apart passes. 10 minutes 30 seconds
            // gives 10.5 and fails.
            return Math.Abs(dif.TotalMinutes) <= 10;
        }
	}
}
