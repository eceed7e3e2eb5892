/*
 * Lets the user edit "equals" date/time filter conditions and defines the condition type that
 * turns a chosen comparison level into an expression tree. SetConditionProtected takes the level
 * and value from an existing DateTimeEqualCondition, or only the value from a plain
 * EqualFilteringCondition over VariableDateTime. The nested condition builds one kind of
 * expression per DateTimeLevel in CreateOperation. It keeps its Level both in a PropertyManager
 * for binary state and in named Save/Load persistence. Assigning a date-only DataField switches
 * the level to Day.
 */
using System.IO;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal
{
    internal class DateTimeEqualEditor : TypedDateTimeConditionFactory<DateTimeEqualEditor.DateTimeEqualCondition>
    {
        public override string GetDisplayName()
        {
            return Resources.FilterConditionEqual;
        }

        /// <summary>
        /// Returns true when the editor has adopted the condition and false when another editor
        /// must handle it. The not-equal check has to come before the null check, because the `as`
        /// cast to DateTimeEqualCondition also succeeds for that subclass.
        /// </summary>
        protected override bool SetConditionProtected(ITreeFieldFilteringCondition condition)
        {
            DateTimeEqualCondition dteCond = condition as DateTimeEqualCondition;
            // The inequality condition derives from this one but belongs to its own editor.
            if (dteCond is DateTimeNotEqualEditor.DateTimeNotEqualCondition)
                return false;
            if (dteCond != null)
            {
                // The level is set before the value because the branch below reads it back through
                // GetLevel to pick Today or Now.
                this.SetLevel(((IDateTimeFilteringCondition) dteCond).Level);
                SysaVo.WinForms.Data.Expressions.VariableDateTime value = dteCond.Value;
                // A relative (non-Fixed) value is normalized to fit the level. At Day level it
                // becomes Today, and at any other level, for example MonthOfYear, it becomes Now.
                // A Fixed value passes through unchanged.
                if (value.DateType != SysaVo.WinForms.Data.Expressions.VariableDateTimeLeaf.VariableDateType.Fixed)
                {
                    if (this.GetLevel() == DateTimeLevel.Day)
                        value.DateType = SysaVo.WinForms.Data.Expressions.VariableDateTimeLeaf.VariableDateType.Today;
                    else
                        value.DateType = SysaVo.WinForms.Data.Expressions.VariableDateTimeLeaf.VariableDateType.Now;
                }
                this.SetVariableDateTime(value);
                return true;
            }

            // Fallback for a generic equality condition that carries no level: only the value is
            // taken, so the editor keeps whatever level it already had.
            ConditionEditorBase.EqualFilteringCondition<SysaVo.WinForms.Data.Expressions.VariableDateTime> eqCond =
                condition as ConditionEditorBase.EqualFilteringCondition<SysaVo.WinForms.Data.Expressions.VariableDateTime>;
            if (eqCond != null)
            {
                this.SetVariableDateTime(eqCond.Value);
                return true;
            }
            // Any other condition type is left to other editors.
            return false;
        }

        /// <summary>
        /// Temporal equality (condition checking if a variable time is equal to a constant).
        /// </summary>
        internal class DateTimeEqualCondition : ConditionEditorBase.EqualFilteringCondition<SysaVo.WinForms.Data.Expressions.VariableDateTime>, IDateTimeFilteringCondition
        {
            /// <summary>
            /// The single name here matches the one-element int array passed to the PropertyManager
            /// below, so the manager tracks exactly one property, Level.
            /// </summary>
            private static readonly string[] propertyNames = new string[] { "Level" };

            private DateTimeLevel level;

            private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[1]);

            /// <summary>
            /// Each level yields a different comparison between the field and Value, and an
            /// unlisted level yields null. The numeric levels pull one component out of both sides.
            /// For example, at MonthOfYear a Value whose Month is 3 matches every row whose month
            /// is 3, in any year.
            /// </summary>
            protected override SysaVo.WinForms.Data.Expressions.IOperand<bool> CreateOperation()
            {
                // Used as a scratch variable by the numeric branches, which build a NumericEqual
                // in it and then return it.
                SysaVo.WinForms.Data.Expressions.IOperand<bool> dteCond = null;
                switch (this.level)
                {
                    case DateTimeLevel.ExactTime:
                        SysaVo.WinForms.Data.Expressions.DateTimeEqual dte = new SysaVo.WinForms.Data.Expressions.DateTimeEqual();
                        // FieldLeaf is cast to DateTimeLeaf, so a field leaf of another type
                        // throws InvalidCastException here.
                        dte.LeftHandOperand = (SysaVo.WinForms.Data.Expressions.DateTimeLeaf) this.FieldLeaf;
                        dte.RightHandOperand = this.Value.GetLeaf();
                        return dte;
                    case DateTimeLevel.Time:
                        // Wrapping both sides in TimeOfDate compares only the time of day, so rows
                        // from different dates with the same clock time match. The left side is
                        // built from DataField, cast to DateTimeDataField, rather than from
                        // FieldLeaf.
                        SysaVo.WinForms.Data.Expressions.DateTimeEqual dteTime = new SysaVo.WinForms.Data.Expressions.DateTimeEqual(
                            new SysaVo.WinForms.Data.Expressions.TimeOfDate((DateTimeDataField) this.DataField),
                            new SysaVo.WinForms.Data.Expressions.TimeOfDate(this.Value.GetLeaf()));
                        return dteTime;
                    case DateTimeLevel.Day:
                        // DateTimeSameDay matches when field and value fall on the same calendar
                        // day, whatever their times.
                        SysaVo.WinForms.Data.Expressions.DateTimeSameDay dtsd = new SysaVo.WinForms.Data.Expressions.DateTimeSameDay();
                        dtsd.LeftHandOperand = (SysaVo.WinForms.Data.Expressions.DateTimeLeaf) this.FieldLeaf;
                        dtsd.RightHandOperand = this.Value.GetLeaf();
                        return dtsd;
                    case DateTimeLevel.DayOfMonth:
                        dteCond = new SysaVo.WinForms.Data.Expressions.NumericEqual();
                        SysaVo.WinForms.Data.Expressions.DateTimeDayOfMonth dtdm = new SysaVo.WinForms.Data.Expressions.DateTimeDayOfMonth();
                        dtdm.Operand = (SysaVo.WinForms.Data.Expressions.DateTimeLeaf) this.FieldLeaf;
                        ((SysaVo.WinForms.Data.Expressions.NumericEqual)dteCond).LeftHandOperand = dtdm;
                        SysaVo.WinForms.Data.Expressions.NumericLeaf dayNumber = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
                        // Only the day number of Value goes into the numeric leaf; its month and
                        // year play no part at this level.
                        dayNumber.Value = this.Value.Day;
                        ((SysaVo.WinForms.Data.Expressions.NumericEqual)dteCond).RightHandOperand = dayNumber;
                        return dteCond;
                    case DateTimeLevel.MonthOfYear:
                        dteCond = new SysaVo.WinForms.Data.Expressions.NumericEqual();
                        SysaVo.WinForms.Data.Expressions.DateTimeMonthOfYear monthOfYear = new SysaVo.WinForms.Data.Expressions.DateTimeMonthOfYear();
                        monthOfYear.Operand = (SysaVo.WinForms.Data.Expressions.DateTimeLeaf) this.FieldLeaf;
                        ((SysaVo.WinForms.Data.Expressions.NumericEqual)dteCond).LeftHandOperand = monthOfYear;
                        SysaVo.WinForms.Data.Expressions.NumericLeaf monthNumber = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
                        monthNumber.Value = this.Value.Month;
                        ((SysaVo.WinForms.Data.Expressions.NumericEqual)dteCond).RightHandOperand = monthNumber;
                        return dteCond;
                    case DateTimeLevel.Year:
                        dteCond = new SysaVo.WinForms.Data.Expressions.NumericEqual();
                        SysaVo.WinForms.Data.Expressions.DateTimeYear year = new SysaVo.WinForms.Data.Expressions.DateTimeYear();
                        year.Operand = (SysaVo.WinForms.Data.Expressions.DateTimeLeaf) this.FieldLeaf;
                        ((SysaVo.WinForms.Data.Expressions.NumericEqual)dteCond).LeftHandOperand = year;
                        SysaVo.WinForms.Data.Expressions.NumericLeaf yearNumber = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
                        yearNumber.Value = this.Value.Year;
                        ((SysaVo.WinForms.Data.Expressions.NumericEqual)dteCond).RightHandOperand = yearNumber;
                        return dteCond;
                    // Month and year are checked as two NumericEqual comparisons joined by And, so
                    // the same month in another year does not match.
                    case DateTimeLevel.MonthAndYear:
                        dteCond = new SysaVo.WinForms.Data.Expressions.NumericEqual();
                        SysaVo.WinForms.Data.Expressions.DateTimeMonthOfYear bothMonthOfYear = new SysaVo.WinForms.Data.Expressions.DateTimeMonthOfYear();
                        bothMonthOfYear.Operand = (SysaVo.WinForms.Data.Expressions.DateTimeLeaf) this.FieldLeaf;
                        ((SysaVo.WinForms.Data.Expressions.NumericEqual)dteCond).LeftHandOperand = bothMonthOfYear;
                        SysaVo.WinForms.Data.Expressions.NumericLeaf bothMonthNumber = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
                        bothMonthNumber.Value = this.Value.Month;
                        ((SysaVo.WinForms.Data.Expressions.NumericEqual)dteCond).RightHandOperand = bothMonthNumber;
                        // The finished month comparison is stored in the And before dteCond is
                        // reused for the year comparison.
                        SysaVo.WinForms.Data.Expressions.And an = new SysaVo.WinForms.Data.Expressions.And();
                        an.LeftHandOperand = dteCond;
                        dteCond = new SysaVo.WinForms.Data.Expressions.NumericEqual();
                        SysaVo.WinForms.Data.Expressions.DateTimeYear bothYear = new SysaVo.WinForms.Data.Expressions.DateTimeYear();
                        bothYear.Operand = (SysaVo.WinForms.Data.Expressions.DateTimeLeaf) this.FieldLeaf;
                        ((SysaVo.WinForms.Data.Expressions.NumericEqual)dteCond).LeftHandOperand = bothYear;
                        SysaVo.WinForms.Data.Expressions.NumericLeaf bothYearNumber = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
                        bothYearNumber.Value = this.Value.Year;
                        ((SysaVo.WinForms.Data.Expressions.NumericEqual)dteCond).RightHandOperand = bothYearNumber;
                        an.RightHandOperand = dteCond;
                        return an;
                }
                return null;
            }

            protected override bool ShowAddChildLeaves
			{ get {
                return (false);
            } }

            /// <summary>
            /// The base setter runs first. The value is then cast to DateTimeDataField, so a field
            /// of another type throws InvalidCastException. A date-only field forces Day level
            /// because its values carry no time to compare. Other content types leave the current
            /// level unchanged.
            /// </summary>
            public override DataField DataField
            {
                get
                {
                    return base.DataField;
                }
                set
                {
                    base.DataField = value;
                    DateTimeDataField dtdf = (DateTimeDataField) value;
                    if (dtdf.ContentType == DateTimeDataField.DateTimeContent.Date)
                        this.level = DateTimeLevel.Day;
                }
            }

            /// <summary>
            /// Explicit interface implementation: the level can only be read or written through
            /// IDateTimeFilteringCondition, as SetConditionProtected does.
            /// </summary>
            DateTimeLevel IDateTimeFilteringCondition.Level
            {
                get
                {
                    return this.level;
                }
                set
                {
                    this.level = value;
                }
            }

            private PropertyManager.ContainerCollection GetPropertyContainers()
            {
                return null;
            }

            /// <summary>
            /// This type's property state is written at the given depth and index before the base
            /// state, which goes one level deeper at index 0. The set and dirty flags are
            /// OR-combined, so a change in either part reports true. RestorePropertyManagers below
            /// must read in this same order.
            /// </summary>
            protected override void ResolveNestedProperties(BinaryWriter writer, int depth, int index, bool all, out bool anySet, out bool anyDirty)
            {
                propertyManager.SaveState(writer, depth, index);
                base.ResolveNestedProperties(writer, depth + 1, 0, all, out anySet, out anyDirty);
                anySet = anySet | propertyManager.IsAnySet;
                anyDirty = anyDirty | propertyManager.IsAnyDirty;
            }

            protected override void RestorePropertyManagers(BinaryReader reader, int depth, int index, bool all)
            {
                // This mirrors ResolveNestedProperties: own state at depth and index first, then
                // the base at depth + 1 and index 0.
                propertyManager.RestoreFromState(reader, depth, index);
                base.RestorePropertyManagers(reader, depth + 1, 0, all);
            }

            /// <summary>
            /// Clears dirty flags in the base and in this type's own manager, so neither keeps
            /// stale changes.
            /// </summary>
            protected override void ResetDirty()
            {
                base.ResetDirty();
                propertyManager.ResetDirty();
            }

            /// <summary>
            /// Marks both the base state and this type's own manager as set and dirty.
            /// </summary>
            protected override void MakeSetDirty()
            {
                base.MakeSetDirty();
                propertyManager.MakeSetDirty();
            }

            protected override void Save(IPersistWriter writer)
            {
                base.Save(writer);
                propertyManager.Save(writer);
                // Level is written by name as an enum after the base and manager data, and Load
                // reads it back under the same name.
                writer.WriteEnum("Level", (ulong)(int)this.level, typeof(DateTimeLevel));
            }

            protected override void Load(IPersistReader reader)
            {
                base.Load(reader);
                propertyManager.Load(reader);
                // When bit 0 of the reader's style is clear, a Level missing from the input resets
                // to ExactTime. When the bit is set, the current level is kept.
                bool resetMissing = ((int)((IPersistBase)reader).Style & 1) == 0;
                bool found = false;
                // Level is read only when the manager says it should be serialized, measured
                // against the zero default. Otherwise found stays false and the reset rule below
                // decides.
                if (propertyManager.ShouldSerialize(reader, DefaultValues.Zero))
                {
                    DateTimeLevel loadedLevel = (DateTimeLevel)(int)reader.ReadEnum("Level", typeof(DateTimeLevel), out found);
                    if (found)
                        this.level = loadedLevel;
                }
                if (resetMissing && !found)
                    this.level = DateTimeLevel.ExactTime;
            }

            /// <summary>
            /// Holds the default passed to ShouldSerialize when Load decides whether to read Level.
            /// </summary>
            private static class DefaultValues
            {
                public const int Zero = 0;
            }
        }
    }
}
