using System;
using System.Data;

namespace SysaVo.WinForms.Data.Expressions 
{
	/// <summary>
	/// Determines whether the specified value is Null.
	/// </summary>
    public sealed class DateTimeIsNull : UnaryOperation<bool, DateTime>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeIsNull"/> class.
        /// </summary>
        public DateTimeIsNull()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeIsNull"/> class.
        /// </summary>
        /// <param name="operand">the field to use in this operation.</param>
        public DateTimeIsNull(IOperand<DateTime> operand) : base(operand)
        {
        }

        /// <summary>
        /// Gets the operation ID.
        /// </summary>
        /// <value>The id.</value>
		protected override string OperationID
		{
			get {return OperationBase.IsNull;}
		}

        /// <summary>
        /// Gets a Boolean value that indicates whether the operand has DBNull.Value for specified data row.
        /// </summary>
        /// <param name="dataRow">data row</param>
        /// <returns>True, if the field has DBNull.Value for specified data row; otherwise, false.</returns>
		public override bool GetTypedValue(object dataRow)
		{
            // This uses the untyped GetValue rather than GetTypedValue, so the test can see a
            // missing value, which a DateTime could not hold. The check is against null, not
            // against DBNull.Value.
            return Operand.GetValue(dataRow) == null;
		}
	}

    /// <summary>
    ///  Determines whether the time span value of specified field is Null.
    /// </summary>
    public sealed class TimeSpanIsNull : UnaryOperation<bool, TimeSpan>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="TimeSpanIsNull"/> class.
        /// </summary>
        public TimeSpanIsNull()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="TimeSpanIsNull"/> class.
        /// </summary>
        /// <param name="operand">the field to use in this operation.</param>
        public TimeSpanIsNull(IOperand<TimeSpan> operand) : base(operand)
        {
        }

        /// <summary>
        /// Gets the operation ID.
        /// </summary>
        /// <value>The id.</value>
		protected override string OperationID
		{
			get {return OperationBase.IsNull;}
		}

        /// <summary>
        /// Gets a Boolean value that indicates whether the operand has DBNull.Value for specified data row.
        /// </summary>
        /// <param name="dataRow">data row</param>
        /// <returns>True, if the field has DBNull.Value for specified data row; otherwise, false.</returns>
		public override bool GetTypedValue(object dataRow)
		{
            // This uses the untyped GetValue, so a missing value is seen before any conversion to
            // TimeSpan. The check is against null, not against DBNull.Value.
            return Operand.GetValue(dataRow) == null;
		}
	}
}
