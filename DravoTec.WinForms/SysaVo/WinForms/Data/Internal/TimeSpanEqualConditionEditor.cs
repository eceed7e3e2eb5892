/*
 * Equality editor for TimeSpan fields, hidden from editor browsing; it inherits all create and
 * load logic and only supplies the display name.
 */
using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data.Internal
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal class TimeSpanEqualConditionEditor : TypedTimeSpanConditionEditor<ConditionEditorBase.EqualFilteringCondition<System.TimeSpan>>
	{
		public override string GetDisplayName() { return Resources.FilterConditionEqual; }
	}
}
