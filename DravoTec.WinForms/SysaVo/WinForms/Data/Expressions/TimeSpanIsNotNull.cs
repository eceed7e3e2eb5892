using System;
using System.Data;

namespace SysaVo.WinForms.Data.Expressions 
{
    /// <summary>
    ///  Determines whether the time span value of specified field is Not Null.
    /// </summary>
    public sealed class TimeSpanIsNotNull : UnaryOperation<bool, TimeSpan>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="TimeSpanIsNotNull"/> class.
        /// </summary>
        public TimeSpanIsNotNull()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="TimeSpanIsNotNull"/> class.
        /// </summary>
        /// <param name="operand">the field to use in this operation.</param>
        public TimeSpanIsNotNull(IOperand<TimeSpan> operand) : base(operand)
        {
        }

        /// <summary>
        /// Gets the operation ID.
        /// </summary>
        /// <value>The id.</value>
        protected override string OperationID
        {
            get { return OperationBase.IsNotNull; }
        }

        /// <summary>
        /// Gets a Boolean value that indicates whether the operand does not have DBNull.Value for specified data row.
        /// </summary>
        /// <param name="dataRow">data row</param>
        /// <returns>True, if the field does not have DBNull.Value for specified data row; otherwise, false.</returns>
        public override bool GetTypedValue(object dataRow)
        {
            // This is the exact negation of the TimeSpanIsNull check on the untyped value. It
            // compares with null, not with DBNull.Value.
            return Operand.GetValue(dataRow) != null;
        }
    }
}
