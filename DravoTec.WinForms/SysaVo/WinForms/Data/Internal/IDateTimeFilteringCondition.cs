/*
 * Field filtering condition whose value is a VariableDateTime, with a settable DateTimeLevel.
 */
namespace SysaVo.WinForms.Data.Internal
{
	/// <summary>
	/// Interface <B>IDateTimeFilteringCondition</B>
	/// </summary>
	public interface IDateTimeFilteringCondition : ITypedTreeFieldFilteringCondition<Expressions.VariableDateTime>
	{
		DateTimeLevel Level
		{
			get;
			set;
		}
	}
}
