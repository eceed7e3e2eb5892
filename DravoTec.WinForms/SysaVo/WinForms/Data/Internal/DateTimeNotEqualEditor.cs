using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data.Internal
{
    /// <summary>
    /// Editor for "not equal" conditions on date and time columns, comparing at the granularity held in the
    /// condition's level (the negation of <see cref="DateTimeEqualEditor"/>).
    /// </summary>
    internal class DateTimeNotEqualEditor : TypedDateTimeConditionFactory<DateTimeNotEqualEditor.DateTimeNotEqualCondition>
    {
        public override string GetDisplayName()
        {
            return Resources.FilterConditionNotEqual;
        }

        protected override bool SetConditionProtected(ITreeFieldFilteringCondition condition)
        {
            DateTimeNotEqualCondition notEqual = condition as DateTimeNotEqualCondition;
            if (notEqual != null)
            {
                this.SetLevel(((IDateTimeFilteringCondition)notEqual).Level);
                VariableDateTime value = notEqual.Value;
                if (value.DateType != VariableDateTimeLeaf.VariableDateType.Fixed)
                {
                    // As for equality: a relative value is taken from "today" at day level, from "now" otherwise.
                    if (this.GetLevel() == DateTimeLevel.Day)
                        value.DateType = VariableDateTimeLeaf.VariableDateType.Today;
                    else
                        value.DateType = VariableDateTimeLeaf.VariableDateType.Now;
                }
                this.SetVariableDateTime(value);
                return true;
            }

            // A plain inequality condition carries no level; only its value is taken over.
            ConditionEditorBase.NotEqualCondition<VariableDateTime> plain = condition as ConditionEditorBase.NotEqualCondition<VariableDateTime>;
            if (plain != null)
            {
                this.SetVariableDateTime(plain.Value);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Temporal inequality: true for the rows whose date and time differ from the value at the condition's
        /// level (e.g. at day level, every row not on that day).
        /// </summary>
        internal class DateTimeNotEqualCondition : DateTimeEqualEditor.DateTimeEqualCondition
        {
            protected override IOperand<bool> CreateOperation()
            {
                IOperand<bool> equal = base.CreateOperation();
                if (equal == null)
                    return null;
                return new Not(equal);
            }
        }
    }
}
