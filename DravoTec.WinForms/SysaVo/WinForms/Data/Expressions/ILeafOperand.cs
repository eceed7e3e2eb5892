/*
 * Leaf operand that exposes, read-only, the DataField it refers to and a value.
 */
namespace SysaVo.WinForms.Data.Expressions
{
    /// <summary>
    /// Interface <B>ILeafOpperand</B>
    /// </summary>
    public interface ILeafOperand : IOperand
    {
        DataField DataField
        {
            get;
        }

        object Value
        {
            get;
        }
    }
}
