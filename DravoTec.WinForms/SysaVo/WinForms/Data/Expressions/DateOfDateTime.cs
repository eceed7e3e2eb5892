using System;

namespace SysaVo.WinForms.Data.Expressions 
{
	/// <summary>
	/// Converts DateTime value of the operand to Date only (time is filled with zeros).
	/// </summary>
	public sealed class DateOfDateTime : UnaryOperation<DateTime, DateTime>
	{
        /// <summary>
        /// Initializes a new instance of <see cref="DateOfDateTime"/> class.
        /// </summary>
        public DateOfDateTime()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateOfDateTime"/> class.
        /// </summary>
        /// <param name="field">operand</param>
        public DateOfDateTime(DateTimeDataField field) : base((DataField)field)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateOfDateTime"/> class.
        /// </summary>
        /// <param name="operand">operand</param>
        public DateOfDateTime(IOperand<DateTime> operand) : base(operand)
        {
        }

        /// <summary>
        /// Gets the date part only of specified data row by calculating the result of the operation <see cref="UnaryOperation{TResult,TOperand}.Operand"/>.
        /// </summary>
        /// <param name="dataRow">data row</param>
        /// <returns>date part of specified data row.</returns>

		public override DateTime GetTypedValue(object dataRow)
		{            
            // The Kind of the operand value is kept; only the time of day is cleared, so
            // 2024-03-05 17:42 becomes 2024-03-05 00:00.
            DateTime operandValue = Operand.GetTypedValue(dataRow);
            return operandValue.Date;
		}
        /// <summary>
        /// Gets the operation ID.
        /// </summary>
        /// <value>The id.</value>
        protected override string OperationID
        {
            // The identifier comes from OperationBase, so two operations sharing a constant cannot
            // be told apart by this value alone.
            get { return OperationBase.DateOfDateTime; }
        }
    }
}
