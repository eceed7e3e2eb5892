/*
 * Builds and reads back string filter conditions of type T. CreateCondition makes a fresh T from
 * the editor's DataField and Value, and SetConditionProtected copies Value back only when the
 * condition is a T.
 */
namespace SysaVo.WinForms.Data.Internal
{
	public abstract class StringConditionEditor<T> : StringConditionEditor where T : TypedTreeFieldFilteringCondition<string>, new()
	{
		protected override ITreeFieldFilteringCondition CreateCondition()
		{
			var condition = new T();
			condition.DataField = DataField;
			condition.Value = Value;
			return condition;
		}

		protected sealed override bool SetConditionProtected(ITreeFieldFilteringCondition condition)
		{
			// Any other condition type leaves Value untouched and makes the method return false.
			var c = condition as T;
			if(c != null)
			{
				Value = c.Value;
			}
			return c != null;
		}
	}
}
