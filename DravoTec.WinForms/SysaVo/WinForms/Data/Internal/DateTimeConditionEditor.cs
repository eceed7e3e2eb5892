/*
 * Supplies a "greater than or equal" date filter. The editor takes over an existing condition's
 * value and, where one exists, its level. The nested condition turns that value and level into an
 * expression tree, where the level picks which part of the field is compared: the full timestamp,
 * the time of day, or only the day, month or year number. The condition also keeps its level in a
 * property manager, which the binary state, dirty-flag and save/load methods each handle alongside
 * the base class's state.
 */
#region Using
using System;
using System.IO;

using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Data.Expressions;

using SysaVo.WinForms.Internal;
#endregion Using

namespace SysaVo.WinForms.Data.Internal {
#region DateTimeConditionEditor
internal partial class DateTimeConditionEditor : TypedDateTimeConditionFactory<DateTimeConditionEditor.DateTimeFilterCondition> {
#region Properties
/// <summary>
/// The name shown for this condition comes from the greater-than-or-equal resource string.
/// </summary>
public override string GetDisplayName() {
	return Resources.FilterConditionGreaterThanEqual;
}
#endregion Properties

#region Methods
/// <summary>
/// Two condition shapes are accepted. A DateTimeFilterCondition has both its value and its level
/// copied. A plain greater-or-equal condition on DateTime has its value converted to
/// VariableDateTime, and the current level is left unchanged. Any other condition, including null,
/// yields false.
/// </summary>
protected override bool SetConditionProtected(ITreeFieldFilteringCondition condition) {
	DateTimeFilterCondition dateTimeCondition = condition as DateTimeFilterCondition;
	if (dateTimeCondition != null) {
		SetVariableDateTime(dateTimeCondition.Value);
		SetLevel(dateTimeCondition.GetLevel());
		return true;
	}
	ConditionEditorBase.GreaterThanOrEqualCondition<DateTime> dateCondition = condition as ConditionEditorBase.GreaterThanOrEqualCondition<DateTime>;
	if (dateCondition == null) {
		return false;
	}
	SetVariableDateTime((VariableDateTime)dateCondition.Value);
	return true;
}
#endregion Methods

#region Construction
public DateTimeConditionEditor() {
}
#endregion Construction

internal partial class DateTimeFilterCondition :
	ConditionEditorBase.GreaterThanOrEqualCondition<VariableDateTime>,
	IDateTimeFilteringCondition,
	ITypedTreeFieldFilteringCondition<VariableDateTime>,
	ITreeFieldFilteringCondition,
	ITreeFilteringCondition,
	IFilteringCondition,
	IPropertyManagerContainer
{

#region Properties
/// <summary>
/// Builds the comparison tree for the current level; a level not listed in the switch leaves the
/// result null.
/// </summary>
protected override IOperand<bool> CreateOperation() {
	IOperand<bool> operation = null;
	switch (GetLevel()) {
		case DateTimeLevel.ExactTime: {
			DateTimeGreaterThanEqual greaterThanEqual = new DateTimeGreaterThanEqual();
			greaterThanEqual.LeftHandOperand = (DateTimeLeaf)FieldLeaf;
			greaterThanEqual.RightHandOperand = Value.GetLeaf();
			operation = greaterThanEqual;
			break;
		}
		// Only the time of day is compared on both sides, so a value at 14:00 matches a field at
		// 15:30 on any date.
		case DateTimeLevel.Time:
			operation = new DateTimeGreaterThanEqual(
				new TimeOfDate((DateTimeDataField)this.DataField),
				new TimeOfDate(Value.GetLeaf()));
			break;
		// A fixed value is compared from the start of its day.
		case DateTimeLevel.Day: {
			DateTimeGreaterThanEqual greaterThanEqual = new DateTimeGreaterThanEqual();
			greaterThanEqual.LeftHandOperand = (DateTimeLeaf)FieldLeaf;
			// For example, a fixed value of 10 March 14:30 becomes 10 March 00:00, so any field
			// time on 10 March or later matches; variable values use their own leaf unchanged.
			greaterThanEqual.RightHandOperand = Value.DateType == VariableDateTimeLeaf.VariableDateType.Fixed
				? new DateTimeLeaf { Value = ((DateTime)this.Value).Date }
				: Value.GetLeaf();
			operation = greaterThanEqual;
			break;
		}
		// Only day numbers are compared: with a value on the 15th, a field on the 20th of any
		// month matches and one on the 10th does not.
		case DateTimeLevel.DayOfMonth: {
			NumericGreaterThanEqual greaterThanEqual = new NumericGreaterThanEqual();
			DateTimeDayOfMonth dayOfMonth = new DateTimeDayOfMonth();
			dayOfMonth.Operand = (DateTimeLeaf)FieldLeaf;
			greaterThanEqual.LeftHandOperand = dayOfMonth;
			NumericLeaf dayLeaf = new NumericLeaf();
			dayLeaf.Value = Value.Day;
			greaterThanEqual.RightHandOperand = dayLeaf;
			operation = greaterThanEqual;
			break;
		}
		case DateTimeLevel.MonthOfYear: {
			NumericGreaterThanEqual greaterThanEqual = new NumericGreaterThanEqual();
			DateTimeMonthOfYear monthOfYear = new DateTimeMonthOfYear();
			monthOfYear.Operand = (DateTimeLeaf)FieldLeaf;
			greaterThanEqual.LeftHandOperand = monthOfYear;
			NumericLeaf monthLeaf = new NumericLeaf();
			monthLeaf.Value = Value.Month;
			greaterThanEqual.RightHandOperand = monthLeaf;
			operation = greaterThanEqual;
			break;
		}
		case DateTimeLevel.Year: {
			NumericGreaterThanEqual greaterThanEqual = new NumericGreaterThanEqual();
			DateTimeYear year = new DateTimeYear();
			year.Operand = (DateTimeLeaf)FieldLeaf;
			greaterThanEqual.LeftHandOperand = year;
			NumericLeaf yearLeaf = new NumericLeaf();
			yearLeaf.Value = Value.Year;
			greaterThanEqual.RightHandOperand = yearLeaf;
			operation = greaterThanEqual;
			break;
		}
		// Month and year are checked as two separate numeric comparisons joined by And, so both
		// must hold on their own.
		case DateTimeLevel.MonthAndYear: {
			And and = new And();
			NumericGreaterThanEqual monthGreaterThanEqual = new NumericGreaterThanEqual();
			DateTimeMonthOfYear monthOfYear = new DateTimeMonthOfYear();
			monthOfYear.Operand = (DateTimeLeaf)FieldLeaf;
			monthGreaterThanEqual.LeftHandOperand = monthOfYear;
			NumericLeaf monthLeaf = new NumericLeaf();
			monthLeaf.Value = Value.Month;
			monthGreaterThanEqual.RightHandOperand = monthLeaf;
			and.LeftHandOperand = monthGreaterThanEqual;
			NumericGreaterThanEqual yearGreaterThanEqual = new NumericGreaterThanEqual();
			DateTimeYear year = new DateTimeYear();
			year.Operand = (DateTimeLeaf)FieldLeaf;
			yearGreaterThanEqual.LeftHandOperand = year;
			NumericLeaf yearLeaf = new NumericLeaf();
			yearLeaf.Value = Value.Year;
			yearGreaterThanEqual.RightHandOperand = yearLeaf;
			and.RightHandOperand = yearGreaterThanEqual;
			operation = and;
			break;
		}
	}
	return operation;
}

protected override bool ShowAddChildLeaves
			{ get {
	return false;
} }

public override DataField DataField
			{
				get {
	return base.DataField;
}
				// The cast requires a DateTimeDataField, so any other field type throws. A
				// date-only field switches the level to Day.
				set { DataField dataField = value;
	base.DataField = dataField;
	DateTimeDataField dateTimeField = (DateTimeDataField)dataField;
	if (dateTimeField.ContentType == DateTimeDataField.DateTimeContent.Date) {
		SetLevel(DateTimeLevel.Day);
	}
}
			}



/// <summary>
/// Unlike SetLevel, this interface property reads and writes the field directly, so a value set
/// here does not pass through the property manager.
/// </summary>
DateTimeLevel IDateTimeFilteringCondition.Level {
#region Exported
	get {
		return level;
	}
	set {
		level = value;
	}
#endregion Exported
}


#endregion Properties

#region Methods
private PropertyManager.ContainerCollection GetNestedContainers() {
	return null;
}

/// <summary>
/// This condition's own property state is written at the given depth and index before the base
/// state at depth + 1, index 0. RestorePropertyManagers reads in the same order, so the two methods
/// must change together. The set and dirty flags are OR-ed from both sources.
/// </summary>
protected override void ResolveNestedProperties(BinaryWriter writer, int depth, int index, bool onlyDirty, out bool isAnySet, out bool isAnyDirty) {
	propertyManager.SaveState(writer, depth, index);
	base.ResolveNestedProperties(writer, depth + 1, 0, onlyDirty, out isAnySet, out isAnyDirty);
	isAnySet = isAnySet | propertyManager.IsAnySet;
	isAnyDirty = isAnyDirty | propertyManager.IsAnyDirty;
}

protected override void RestorePropertyManagers(BinaryReader reader, int depth, int index, bool onlyDirty) {
	propertyManager.RestoreFromState(reader, depth, index);
	base.RestorePropertyManagers(reader, depth + 1, 0, onlyDirty);
}

protected override void ResetDirty() {
	base.ResetDirty();
	propertyManager.ResetDirty();
}

protected override void MakeSetDirty() {
	base.MakeSetDirty();
	propertyManager.MakeSetDirty();
}

/// <summary>
/// Level is written last, after the base and manager data, and Load reads it back in that same
/// order.
/// </summary>
protected override void Save(IPersistWriter writer) {
	base.Save(writer);
	propertyManager.Save(writer);
	writer.WriteEnum("Level", (ulong)GetLevel(), typeof(DateTimeLevel));
}

protected override void Load(IPersistReader reader) {
	base.Load(reader);
	propertyManager.Load(reader);
	// When the lowest bit of the reader's Style is clear, a missing Level entry resets the level
	// to ExactTime; when that bit is set, the current level is kept.
	bool resetMissing = ((int)((IPersistBase)reader).Style & 1) == 0;
	bool found = false;
	if (propertyManager.ShouldSerialize(reader, 0)) {
		DateTimeLevel storedLevel = (DateTimeLevel)(int)reader.ReadEnum("Level", typeof(DateTimeLevel), out found);
		if (found) {
			SetLevel(storedLevel);
		}
	}
	if (resetMissing && !found) {
		SetLevel(DateTimeLevel.ExactTime);
	}
}
#endregion Methods

#region Level
/// <summary>
/// Slot 0 of the property manager is the Level property; SetLevel and Load both address it by index
/// 0.
/// </summary>
private static readonly string[] propertyNames = new string[] { "Level" };
private new PropertyManager propertyManager;
private DateTimeLevel level;

/// <summary>
/// The part of the date and time the condition compares (exact time, day, month, ...).
/// </summary>
internal DateTimeLevel GetLevel() {
	return level;
}

internal void SetLevel(DateTimeLevel value) {
	// The change is routed through slot 0 of the property manager, and the field keeps whatever
	// Set returns.
	level = propertyManager.Set(value, 0);
}
#endregion Level

#region Construction
public DateTimeFilterCondition() {
	// The manager must exist before SetLevel, Save, Load or the state methods run, since each of
	// them dereferences it; it is created here with the single property name.
	propertyManager = new PropertyManager(propertyNames, new int[1]);
}


#endregion Construction
}
}
#endregion DateTimeConditionEditor
}
