/*
 * Equality editor for string fields; all create and load logic is inherited, and only the display
 * name is supplied.
 */
using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data.Internal
{
	internal class StringEqualConditionEditor : StringConditionEditor<ConditionEditorBase.EqualFilteringCondition<string>>
	{
		public override string GetDisplayName() { return Resources.FilterConditionEqual; }
	}
}
