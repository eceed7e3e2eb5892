/*
 * IFilteringCondition decides whether a data row passes, given the field collection;
 * ITreeFilteringCondition also exposes a boolean operand tree.
 */
namespace SysaVo.WinForms.Data.Expressions
{
    /// <summary>
    /// Interface <B>IFilteringCondition</B>
    /// </summary>
    public interface IFilteringCondition
    {
        bool Evaluate(object dataRow, DataFieldCollection dataFields);
    }

    /// <summary>
    /// Interface <B>ITreeFilteringCondition</B>
    /// </summary>
    public interface ITreeFilteringCondition : IFilteringCondition
    {
        IOperand<bool> Tree
        {
            get;
        }
    }
}
