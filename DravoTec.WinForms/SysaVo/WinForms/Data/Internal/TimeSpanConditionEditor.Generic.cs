/*
 * Builds and reads back TimeSpan filter conditions of type T. CreateCondition makes a fresh T from
 * DataField and Value, and SetConditionProtected loads Value only from a T.
 */
using System;

namespace SysaVo.WinForms.Data.Internal
{
	internal abstract class TypedTimeSpanConditionEditor<T> : TimeSpanConditionEditor where T : TypedTreeFieldFilteringCondition<TimeSpan>, new()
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
			var typedCondition = condition as T;
			if(typedCondition != null)
			{
				Value = typedCondition.Value;
			}
			// A condition of another type leaves Value unchanged and yields false.
			return typedCondition != null;
		}
	}
}
