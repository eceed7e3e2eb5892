using System;

namespace SysaVo.WinForms.Data.Expressions 
{
	/// <summary>
	/// Gets the day of the month represented by a DateTime object as a Double. 
	/// </summary>
	public sealed class DateTimeDayOfMonth : UnaryOperation<double, DateTime>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeDayOfMonth"/> class.
        /// </summary>
        public DateTimeDayOfMonth()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeDayOfMonth"/> class.
        /// </summary>
        /// <param name="field">a field to use in this operation.</param>
        public DateTimeDayOfMonth(DateTimeDataField field) : base((DataField)field)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeDayOfMonth"/> class.
        /// </summary>
        /// <param name="operand">an operand to use in this operation.</param>
        public DateTimeDayOfMonth(IOperand<DateTime> operand) : base(operand)
        {
        }

        /// <summary>
        /// Gets the operation ID.
        /// </summary>
        /// <value>The id.</value>
        protected override string OperationID
        {
            get { return OperationBase.DayOfMonth; }
        }

        /// <summary>
        /// Gets the day of the month returned from the operation.
        /// </summary>
        /// <param name="dataRow">data row</param>
        /// <returns>The day of the month represented as a Double.</returns>
        public override double GetTypedValue(object dataRow)
		{
			DateTime operandValue = Operand.GetTypedValue(dataRow);

            // The day is an int from 1 to 31, widened to double to fit the operation's result
            // type.
            return operandValue.Day;
		}
	}
}
