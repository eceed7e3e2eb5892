using System;
using System.Data;

namespace SysaVo.WinForms.Data.Expressions 
{
	/// <summary>
	/// Determines whether the date time value of specified field is Not Null.
	/// </summary>
	public sealed class DateTimeIsNotNull : UnaryOperation<bool, DateTime>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeIsNotNull"/> class.
        /// </summary>
        public DateTimeIsNotNull()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeIsNotNull"/> class.
        /// </summary>
        /// <param name="field">the field to use in this operation.</param>
        public DateTimeIsNotNull(DateTimeDataField field) : base((DataField)field)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="DateTimeIsNotNull"/> class.
        /// </summary>
        /// <param name="operand">the field to use in this operation.</param>
        public DateTimeIsNotNull(IOperand<DateTime> operand) : base(operand)
        {
        }

        /// <summary>
        /// Gets the operation ID.
        /// </summary>
        /// <value>The id.</value>
		protected override string OperationID
		{
			get {return OperationBase.IsNotNull;}
		}


        /// <summary>
        /// Gets a Boolean value that indicates whether the operand does not have DBNull.Value for specified data row.
        /// </summary>
        /// <param name="dataRow">data row</param>
        /// <returns>True, if the field does not have DBNull.Value for specified data row; otherwise, false.</returns>
		public override bool GetTypedValue(object dataRow)
		{
			// This uses the untyped GetValue rather than GetTypedValue, so a missing value is
			// detected instead of converted. It compares with null, not with DBNull.Value.
			return (Operand.GetValue(dataRow) != null);
		}
	}
}
