using System;

namespace SysaVo.WinForms.Data.Expressions 
{
	/// <summary>
	/// Determines whether a right hand operand has value in 12 hours boundary of left hand operand.
	/// </summary>
	public sealed class DateTimeWithin12Hours : BinaryOperation<bool, DateTime>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeWithin12Hours"/> class.
        /// </summary>
        public DateTimeWithin12Hours()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeWithin12Hours"/> class.
        /// </summary>
        /// <param name="field">the field to use as a left hand operand. </param>
        /// <param name="value">the value to use as a right hand operand. </param>
        public DateTimeWithin12Hours(DateTimeDataField field, DateTime value) : base((DataField)field, value)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeWithin12Hours"/> class.
        /// </summary>
        /// <param name="leftHandOperand">a left hand operand. </param>
        /// <param name="rightHandOperand">a right hand operand.</param>
		public DateTimeWithin12Hours(IOperand<DateTime> leftHandOperand, IOperand<DateTime> rightHandOperand) : base(leftHandOperand, rightHandOperand)
        {
        }

        /// <summary>
        /// Gets the operation id.
        /// </summary>
        /// <value>The id.</value>
        protected override string OperationID
		{
			get {return OperationBase.Within12Hours;}
		}

        /// <summary>
        /// Invokes this operation against specified data row and gets the result as a Boolean value.
        /// </summary>
        /// <param name="dataRow">data row</param>
        /// <returns>True, if a right hand operand has value in 12 hours boundary of left hand operand; otherwise, false.</returns>                
		public override bool GetTypedValue(object dataRow)
		{
            DateTime leftHandValue = LeftHandOperand.GetTypedValue(dataRow);

            DateTime rightHandValue = RightHandOperand.GetTypedValue(dataRow);

            // The subtraction order does not matter, because the absolute value is taken next.
            TimeSpan dif = rightHandValue.Subtract(leftHandValue);                                  
            // The bound is inclusive, so exactly 12 hours apart passes. 12 hours 30 minutes gives
            // 12.5 and fails.
            return Math.Abs(dif.TotalHours) <= 12;
        }
	}
}
