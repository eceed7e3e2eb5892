/*
 * Builds "less than or equal" filters for date-time fields at a chosen granularity: exact moment,
 * time of day, day, day of month, month, year, or month and year. The editor takes a condition
 * through SetConditionProtected and copies its level and value, or only the value when it gets a
 * plain DateTime condition. The nested condition class turns its level and value into an
 * expression tree in CreateOperation. It keeps the level in slot 0 of its own property manager, so
 * the level is saved, restored and tracked as set or dirty along with the base state. Save and
 * Load handle base state, manager state and the "Level" entry in the same order.
 */
using System;
using System.IO;
using System.Windows.Forms;

using SysaVo.WinForms;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal
{
	internal partial class LessEqualDateTimeEditor : SysaVo.WinForms.Data.Internal.TypedDateTimeConditionFactory<LessEqualDateTimeEditor.DateTimeLessEqualCondition>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionLessThanEqual;
		}

		/// <summary>
		/// Accepts the nested condition type, taking both level and value, or a generic
		/// LessThanOrEqualCondition&lt;DateTime&gt;, taking the value only and leaving the current
		/// level as it is. Returns false for any other condition so the caller knows nothing was
		/// applied.
		/// </summary>
		protected override bool SetConditionProtected(ITreeFieldFilteringCondition newCondition)
		{
			LessEqualDateTimeEditor.DateTimeLessEqualCondition condition = newCondition as LessEqualDateTimeEditor.DateTimeLessEqualCondition;
			if (condition == null)
			{
				ConditionEditorBase.LessThanOrEqualCondition<System.DateTime> dateTimeCondition = newCondition as ConditionEditorBase.LessThanOrEqualCondition<System.DateTime>;
				if (dateTimeCondition != null)
				{
					// The DateTime value is converted to VariableDateTime by cast.
					this.SetVariableDateTime((SysaVo.WinForms.Data.Expressions.VariableDateTime) dateTimeCondition.Value);
					return true;
				}
				return false;
			}
			this.SetLevel(condition.GetLevel());
			this.SetVariableDateTime(condition.Value);
			return true;
		}

		public LessEqualDateTimeEditor()
		{
		}

		internal partial class DateTimeLessEqualCondition : ConditionEditorBase.LessThanOrEqualCondition<SysaVo.WinForms.Data.Expressions.VariableDateTime>, IDateTimeFilteringCondition, ITypedTreeFieldFilteringCondition<VariableDateTime>, ITreeFieldFilteringCondition, ITreeFilteringCondition, IFilteringCondition, IPropertyManagerContainer
		{
			/// <summary>
			/// Picks the comparison shape from the level. An enum value not handled below leaves
			/// condition as null, and null is returned.
			/// </summary>
			protected override SysaVo.WinForms.Data.Expressions.IOperand<bool> CreateOperation()
			{
				SysaVo.WinForms.Data.Expressions.DateTimeLessThanEqual dateComparison;
				SysaVo.WinForms.Data.Expressions.IOperand<bool> condition = null;
				DateTimeLevel level = this.GetLevel();
				switch (level)
				{
					case DateTimeLevel.ExactTime:
						dateComparison = new SysaVo.WinForms.Data.Expressions.DateTimeLessThanEqual();
						// FieldLeaf is cast through object to DateTimeLeaf, so a field leaf of any
						// other type throws InvalidCastException at runtime.
						dateComparison.LeftHandOperand = (DateTimeLeaf) (object) this.FieldLeaf;
						dateComparison.RightHandOperand = this.Value.GetLeaf();
						condition = dateComparison;
						break;
					case DateTimeLevel.Time:
						// Wraps both the field and the value in TimeOfDate, so only the time of
						// day is compared. This branch reads DataField instead of FieldLeaf.
						condition = new SysaVo.WinForms.Data.Expressions.DateTimeLessThanEqual((SysaVo.WinForms.Data.Expressions.IOperand<System.DateTime>) new SysaVo.WinForms.Data.Expressions.TimeOfDate((DateTimeDataField) this.DataField), (SysaVo.WinForms.Data.Expressions.IOperand<System.DateTime>) new SysaVo.WinForms.Data.Expressions.TimeOfDate(this.Value.GetLeaf()));
						break;
					// At Day level a Fixed value is widened to the end of its day, so every moment
					// on that day passes the test.
					case DateTimeLevel.Day:
						dateComparison = new SysaVo.WinForms.Data.Expressions.DateTimeLessThanEqual();
						dateComparison.LeftHandOperand = (DateTimeLeaf) (object) this.FieldLeaf;
						if (this.Value.DateType == SysaVo.WinForms.Data.Expressions.VariableDateTimeLeaf.VariableDateType.Fixed)
						{
							DateTimeLeaf dayLeaf = new DateTimeLeaf();
							// The bound is the last tick of the chosen day. Example: 2020-03-10 14:30
							// gives 2020-03-10 23:59:59.9999999. Only Fixed values get this; other
							// date types pass their leaf through unchanged.
							dayLeaf.Value = ((System.DateTime) this.Value).Date.AddDays(1).AddTicks(-1);
							dateComparison.RightHandOperand = dayLeaf;
						}
						else
						{
							dateComparison.RightHandOperand = this.Value.GetLeaf();
						}
						condition = dateComparison;
						break;
					// Compares day numbers as doubles, whatever the month. Example: a value of 15
					// March matches days 1 to 15 of any month.
					case DateTimeLevel.DayOfMonth:
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual dayComparison = new SysaVo.WinForms.Data.Expressions.NumericLessThanEqual();
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual dayComparisonAlias = dayComparison;
						SysaVo.WinForms.Data.Expressions.DateTimeDayOfMonth dayOfMonth = new SysaVo.WinForms.Data.Expressions.DateTimeDayOfMonth();
						dayOfMonth.Operand = (DateTimeLeaf) (object) this.FieldLeaf;
						dayComparisonAlias.LeftHandOperand = dayOfMonth;
						dayComparisonAlias = dayComparison;
						SysaVo.WinForms.Data.Expressions.NumericLeaf dayNumber = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
						SysaVo.WinForms.Data.Expressions.NumericLeaf dayNumberAlias = dayNumber;
						dayNumber.Value = (double) this.Value.Day;
						dayComparisonAlias.RightHandOperand = dayNumberAlias;
						condition = dayComparison;
						break;
					// Compares month numbers only, so a value in May matches months 1 to 5 of any
					// year.
					case DateTimeLevel.MonthOfYear:
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual monthComparison = new SysaVo.WinForms.Data.Expressions.NumericLessThanEqual();
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual monthComparisonAlias = monthComparison;
						SysaVo.WinForms.Data.Expressions.DateTimeMonthOfYear monthOfYear = new SysaVo.WinForms.Data.Expressions.DateTimeMonthOfYear();
						monthOfYear.Operand = (DateTimeLeaf) (object) this.FieldLeaf;
						monthComparisonAlias.LeftHandOperand = monthOfYear;
						monthComparisonAlias = monthComparison;
						SysaVo.WinForms.Data.Expressions.NumericLeaf monthNumber = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
						SysaVo.WinForms.Data.Expressions.NumericLeaf monthNumberAlias = monthNumber;
						monthNumber.Value = (double) this.Value.Month;
						monthComparisonAlias.RightHandOperand = monthNumberAlias;
						condition = monthComparison;
						break;
					// Compares year numbers only. Example: a value in 2020 matches every date in
					// 2020 or earlier.
					case DateTimeLevel.Year:
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual yearComparison = new SysaVo.WinForms.Data.Expressions.NumericLessThanEqual();
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual yearComparisonAlias = yearComparison;
						SysaVo.WinForms.Data.Expressions.DateTimeYear year = new SysaVo.WinForms.Data.Expressions.DateTimeYear();
						year.Operand = (DateTimeLeaf) (object) this.FieldLeaf;
						yearComparisonAlias.LeftHandOperand = year;
						yearComparisonAlias = yearComparison;
						SysaVo.WinForms.Data.Expressions.NumericLeaf yearNumber = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
						SysaVo.WinForms.Data.Expressions.NumericLeaf yearNumberAlias = yearNumber;
						yearNumber.Value = (double) this.Value.Year;
						yearComparisonAlias.RightHandOperand = yearNumberAlias;
						condition = yearComparison;
						break;
					// Month and year are compared separately and joined with And. Example: with
					// 2020-06, a row at 2019-03 passes because 3 <= 6 and 2019 <= 2020, but
					// 2019-08 fails because month 8 > 6.
					case DateTimeLevel.MonthAndYear:
						SysaVo.WinForms.Data.Expressions.And monthAndYear = new SysaVo.WinForms.Data.Expressions.And();
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual bothMonthComparison = new SysaVo.WinForms.Data.Expressions.NumericLessThanEqual();
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual bothMonthComparisonAlias = bothMonthComparison;
						SysaVo.WinForms.Data.Expressions.DateTimeMonthOfYear bothMonthOfYear = new SysaVo.WinForms.Data.Expressions.DateTimeMonthOfYear();
						bothMonthOfYear.Operand = (DateTimeLeaf) (object) this.FieldLeaf;
						bothMonthComparisonAlias.LeftHandOperand = bothMonthOfYear;
						bothMonthComparisonAlias = bothMonthComparison;
						SysaVo.WinForms.Data.Expressions.NumericLeaf bothMonthNumber = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
						SysaVo.WinForms.Data.Expressions.NumericLeaf bothMonthNumberAlias = bothMonthNumber;
						bothMonthNumber.Value = (double) this.Value.Month;
						bothMonthComparisonAlias.RightHandOperand = bothMonthNumberAlias;
						monthAndYear.LeftHandOperand = bothMonthComparison;
						SysaVo.WinForms.Data.Expressions.And monthAndYearAlias = monthAndYear;
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual bothYearComparison = new SysaVo.WinForms.Data.Expressions.NumericLessThanEqual();
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual bothYearComparisonAlias = bothYearComparison;
						SysaVo.WinForms.Data.Expressions.DateTimeYear bothYear = new SysaVo.WinForms.Data.Expressions.DateTimeYear();
						bothYear.Operand = (DateTimeLeaf) (object) this.FieldLeaf;
						bothYearComparisonAlias.LeftHandOperand = bothYear;
						bothYearComparisonAlias = bothYearComparison;
						SysaVo.WinForms.Data.Expressions.NumericLeaf bothYearNumber = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
						SysaVo.WinForms.Data.Expressions.NumericLeaf bothYearNumberAlias = bothYearNumber;
						bothYearNumber.Value = (double) this.Value.Year;
						bothYearComparisonAlias.RightHandOperand = bothYearNumberAlias;
						monthAndYearAlias.RightHandOperand = bothYearComparison;
						condition = monthAndYear;
						break;
				}
				return condition;
			}

			/// <summary>
			/// Returns false, so this condition offers no child leaves.
			/// </summary>
			protected override bool ShowAddChildLeaves
			{ get {
				return false;
			} }

			/// <summary>
			/// The setter assigns the base first and then casts to DateTimeDataField. A field of
			/// any other type throws InvalidCastException after the base already holds it. Fields
			/// whose content is Date only switch the level to Day.
			/// </summary>
			public override DataField DataField
			{
				get {
				return base.DataField;
			}
				set { DataField dataField = value;
				base.DataField = dataField;
				DateTimeDataField dateTimeField = (DateTimeDataField) dataField;
				if (dateTimeField.ContentType == DateTimeDataField.DateTimeContent.Date)
				{
					this.SetLevel(DateTimeLevel.Day);
				}
			}
			}

			

			/// <summary>
			/// Reads and writes the backing field directly, bypassing propertyManager, so unlike
			/// SetLevel this path does not go through slot 0 tracking.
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

			private PropertyManager.ContainerCollection GetContainerCollection()
			{
				return null;
			}

			/// <summary>
			/// This class's properties are saved at depth nestingLevel, and nested ones at nestingLevel + 1. The set
			/// and dirty flags are ORed with this manager's flags, so the caller sees a change from
			/// any depth.
			/// </summary>
			protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int nestingLevel, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
			{
				this.propertyManager.SaveState(savedPropertyManagers, nestingLevel, index);
				base.ResolveNestedProperties(savedPropertyManagers, nestingLevel + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
				// The base call must assign both out flags before they can be ORed with this
				// manager's flags.
				isAnyPropertySet |= this.propertyManager.IsAnySet;
				isAnyPropertyDirty |= this.propertyManager.IsAnyDirty;
			}

			/// <summary>
			/// Must mirror SaveProperties: own state first at nestingLevel, then nested state at nestingLevel + 1.
			/// </summary>
			protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int nestingLevel, int index, bool reverseOperations)
			{
				this.propertyManager.RestoreFromState(savedPropertyManagers, nestingLevel, index);
				// Index 0 at nestingLevel + 1 matches what ResolveNestedProperties wrote for the
				// base state.
				base.RestorePropertyManagers(savedPropertyManagers, nestingLevel + 1, 0, reverseOperations);
			}

			/// <summary>
			/// Clears the base flags and then this manager's flags, so the level slot is reset
			/// together with the rest.
			/// </summary>
			protected override void ResetDirty()
			{
				base.ResetDirty();
				this.propertyManager.ResetDirty();
			}

			/// <summary>
			/// Marks the base and then this manager, so the level slot is marked together with the
			/// inherited properties.
			/// </summary>
			protected override void MakeSetDirty()
			{
				base.MakeSetDirty();
				this.propertyManager.MakeSetDirty();
			}

			/// <summary>
			/// The order is base, manager, then "Level" written as an enum widened to ulong. Load
			/// reads in the same order.
			/// </summary>
			protected override void Save(IPersistWriter writer)
			{
				base.Save(writer);
				this.propertyManager.Save(writer);
				writer.WriteEnum("Level", (ulong) (int) this.GetLevel(), typeof(DateTimeLevel));
			}

			protected override void Load(IPersistReader reader)
			{
				base.Load(reader);
				this.propertyManager.Load(reader);
				// When bit 1 of reader.Style is clear, a missing level falls back to ExactTime.
				// When that bit is set, the current level is kept.
				bool resetIfMissing = ((int) reader.Style & 1) == 0;
				bool levelFound = false;
				// The "Level" entry is read only when the property manager reports property 0 as
				// serialized. Otherwise levelFound stays false.
				if (this.propertyManager.ShouldSerialize(reader, 0))
				{
					DateTimeLevel readLevel = (DateTimeLevel) ((int) reader.ReadEnum("Level", typeof(DateTimeLevel), out levelFound));
					if (levelFound)
					{
						this.SetLevel(readLevel);
					}
				}
				if (resetIfMissing && !levelFound)
				{
					this.SetLevel(DateTimeLevel.ExactTime);
				}
			}

			/// <summary>
			/// Holds one name, "Level", at index 0. That index is the slot used by Set and
			/// ShouldSerialize in this class.
			/// </summary>
			private static readonly string[] PropertyNames;
			/// <summary>
			/// Hides an inherited member of the same name. This instance's manager tracks only the
			/// Level slot.
			/// </summary>
			private new PropertyManager propertyManager;
			/// <summary>
			/// Backing store for the level. It is written by SetLevel or by the interface setter.
			/// </summary>
			private DateTimeLevel level;

			/// <summary>
			/// The part of the date and time the condition compares (exact time, day, month, ...).
			/// </summary>
			internal DateTimeLevel GetLevel()
			{
				return this.level;
			}

			/// <summary>
			/// Stores the value returned by propertyManager.Set for slot 0, so the manager learns
			/// of every change made through this method.
			/// </summary>
			internal void SetLevel(DateTimeLevel value)
			{
				this.level = this.propertyManager.Set(value, 0);
			}

			public DateTimeLessEqualCondition()
			{
				// The one-element int array gives one entry to go with the single name in
				// PropertyNames.
				this.propertyManager = new PropertyManager(DateTimeLessEqualCondition.PropertyNames, new int[1]);
			}

			/// <summary>
			/// Fills PropertyNames once per type before any instance constructor uses it.
			/// </summary>
			static DateTimeLessEqualCondition()
			{
				DateTimeLessEqualCondition.PropertyNames = new string[1]
				{
					"Level"
				};
			}
		}
	}
}
