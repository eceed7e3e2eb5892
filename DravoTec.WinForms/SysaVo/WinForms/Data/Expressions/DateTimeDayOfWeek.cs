using System;

namespace SysaVo.WinForms.Data.Expressions 
{
	/// <summary>
	/// Gets the day of the week returned from the operation.
	/// </summary>
	public sealed class DateTimeDayOfWeek : UnaryOperation<double, DateTime>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeDayOfWeek"/> class.
        /// </summary>
        public DateTimeDayOfWeek()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeDayOfWeek"/> class.
        /// </summary>
        /// <param name="field">a field to use in this operation.</param>
        public DateTimeDayOfWeek(DateTimeDataField field) : base((DataField)field)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeDayOfWeek"/> class.
        /// </summary>
        /// <param name="operand">an operand to use in this operation.</param>
        public DateTimeDayOfWeek(IOperand<DateTime> operand) : base(operand)
        {
        }

        /// <summary>
        /// Gets the operation ID.
        /// </summary>
        /// <value>The id.</value>
        protected override string OperationID
        {
            get { return OperationBase.DayOfWeek; }
        }

        /// <summary>
        /// Gets the day of the week returned from the operation.
        /// </summary>
        /// <param name="dataRow">data row</param>
        /// <returns>The number of the day of the week represented as a Double.</returns>
        public override double GetTypedValue(object dataRow)
		{
			DateTime operandValue = Operand.GetTypedValue(dataRow);

            // The DayOfWeek enum runs from Sunday as 0 to Saturday as 6, whatever the culture's
            // first day of week. The cast to int comes before the widening to double.
            return (int)operandValue.DayOfWeek;
		}
	}
}
