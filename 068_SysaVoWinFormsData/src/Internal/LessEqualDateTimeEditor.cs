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
		/// Takes either this editor's own condition, restoring its level and value, or a plain
		/// DateTime less-or-equal condition, whose value is cast to VariableDateTime and whose
		/// level is left as it was. Any other condition type is rejected with false.
		/// </summary>
		protected override bool SetConditionProtected(ITreeFieldFilteringCondition newCondition)
		{
			LessEqualDateTimeEditor.DateTimeLessEqualCondition condition = newCondition as LessEqualDateTimeEditor.DateTimeLessEqualCondition;
			if (condition == null)
			{
				ConditionEditorBase.LessThanOrEqualCondition<System.DateTime> dateTimeCondition = newCondition as ConditionEditorBase.LessThanOrEqualCondition<System.DateTime>;
				if (dateTimeCondition != null)
				{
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
			/// Builds the expression tree for the current level. Levels not listed in the switch
			/// return null. The numeric levels compare only one extracted part, so DayOfMonth 15
			/// matches the 3rd of any month.
			/// </summary>
			protected override SysaVo.WinForms.Data.Expressions.IOperand<bool> CreateOperation()
			{
				SysaVo.WinForms.Data.Expressions.DateTimeLessThanEqual lessThanEqual1;
				SysaVo.WinForms.Data.Expressions.IOperand<bool> opearnd1 = null;
				DateTimeLevel level = this.GetLevel();
				switch (level)
				{
					case DateTimeLevel.ExactTime:
						lessThanEqual1 = new SysaVo.WinForms.Data.Expressions.DateTimeLessThanEqual();
						lessThanEqual1.LeftHandOperand = (DateTimeLeaf) (object) this.FieldLeaf;
						lessThanEqual1.RightHandOperand = this.Value.GetLeaf();
						opearnd1 = lessThanEqual1;
						break;
					case DateTimeLevel.Time:
						// Both sides are reduced to time of day, so only the clock part is
						// compared and the date is ignored.
						opearnd1 = new SysaVo.WinForms.Data.Expressions.DateTimeLessThanEqual((SysaVo.WinForms.Data.Expressions.IOperand<System.DateTime>) new SysaVo.WinForms.Data.Expressions.TimeOfDate((DateTimeDataField) this.DataField), (SysaVo.WinForms.Data.Expressions.IOperand<System.DateTime>) new SysaVo.WinForms.Data.Expressions.TimeOfDate(this.Value.GetLeaf()));
						break;
					case DateTimeLevel.Day:
						lessThanEqual1 = new SysaVo.WinForms.Data.Expressions.DateTimeLessThanEqual();
						lessThanEqual1.LeftHandOperand = (DateTimeLeaf) (object) this.FieldLeaf;
						if (this.Value.DateType == SysaVo.WinForms.Data.Expressions.VariableDateTimeLeaf.VariableDateType.Fixed)
						{
							DateTimeLeaf dayLeaf = new DateTimeLeaf();
							// The bound is the last tick of the chosen day. Example: 2020-03-10 14:30
							// gives 2020-03-10 23:59:59.9999999. Only Fixed values get this; other
							// date types pass their leaf through unchanged.
							dayLeaf.Value = ((System.DateTime) this.Value).Date.AddDays(1).AddTicks(-1);
							lessThanEqual1.RightHandOperand = dayLeaf;
						}
						else
						{
							lessThanEqual1.RightHandOperand = this.Value.GetLeaf();
						}
						opearnd1 = lessThanEqual1;
						break;
					case DateTimeLevel.DayOfMonth:
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual lessThanEqual4 = new SysaVo.WinForms.Data.Expressions.NumericLessThanEqual();
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual lessThanEqual5 = lessThanEqual4;
						SysaVo.WinForms.Data.Expressions.DateTimeDayOfMonth operand1 = new SysaVo.WinForms.Data.Expressions.DateTimeDayOfMonth();
						operand1.Operand = (DateTimeLeaf) (object) this.FieldLeaf;
						lessThanEqual5.LeftHandOperand = operand1;
						lessThanEqual5 = lessThanEqual4;
						SysaVo.WinForms.Data.Expressions.NumericLeaf operand2 = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
						SysaVo.WinForms.Data.Expressions.NumericLeaf rightHandOperand1 = operand2;
						operand2.Value = (double) this.Value.Day;
						lessThanEqual5.RightHandOperand = rightHandOperand1;
						opearnd1 = lessThanEqual4;
						break;
					case DateTimeLevel.MonthOfYear:
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual lessThanEqual2 = new SysaVo.WinForms.Data.Expressions.NumericLessThanEqual();
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual lessThanEqual10 = lessThanEqual2;
						SysaVo.WinForms.Data.Expressions.DateTimeMonthOfYear operand7 = new SysaVo.WinForms.Data.Expressions.DateTimeMonthOfYear();
						operand7.Operand = (DateTimeLeaf) (object) this.FieldLeaf;
						lessThanEqual10.LeftHandOperand = operand7;
						lessThanEqual10 = lessThanEqual2;
						SysaVo.WinForms.Data.Expressions.NumericLeaf operand8 = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
						SysaVo.WinForms.Data.Expressions.NumericLeaf rightHandOperand4 = operand8;
						operand8.Value = (double) this.Value.Month;
						lessThanEqual10.RightHandOperand = rightHandOperand4;
						opearnd1 = lessThanEqual2;
						break;
					case DateTimeLevel.Year:
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual lessThanEqual3 = new SysaVo.WinForms.Data.Expressions.NumericLessThanEqual();
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual lessThanEqual11 = lessThanEqual3;
						SysaVo.WinForms.Data.Expressions.DateTimeYear operand9 = new SysaVo.WinForms.Data.Expressions.DateTimeYear();
						operand9.Operand = (DateTimeLeaf) (object) this.FieldLeaf;
						lessThanEqual11.LeftHandOperand = operand9;
						lessThanEqual11 = lessThanEqual3;
						SysaVo.WinForms.Data.Expressions.NumericLeaf operand10 = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
						SysaVo.WinForms.Data.Expressions.NumericLeaf rightHandOperand5 = operand10;
						operand10.Value = (double) this.Value.Year;
						lessThanEqual11.RightHandOperand = rightHandOperand5;
						opearnd1 = lessThanEqual3;
						break;
					// Month and year are compared separately and joined with And. This is not a
					// chronological bound: with 2021-06, a date in 2020-09 fails because 9 > 6.
					case DateTimeLevel.MonthAndYear:
						SysaVo.WinForms.Data.Expressions.And and2 = new SysaVo.WinForms.Data.Expressions.And();
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual lessThanEqual12 = new SysaVo.WinForms.Data.Expressions.NumericLessThanEqual();
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual lessThanEqual13 = lessThanEqual12;
						SysaVo.WinForms.Data.Expressions.DateTimeMonthOfYear operand11 = new SysaVo.WinForms.Data.Expressions.DateTimeMonthOfYear();
						operand11.Operand = (DateTimeLeaf) (object) this.FieldLeaf;
						lessThanEqual13.LeftHandOperand = operand11;
						lessThanEqual13 = lessThanEqual12;
						SysaVo.WinForms.Data.Expressions.NumericLeaf operand12 = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
						SysaVo.WinForms.Data.Expressions.NumericLeaf rightHandOperand6 = operand12;
						operand12.Value = (double) this.Value.Month;
						lessThanEqual13.RightHandOperand = rightHandOperand6;
						and2.LeftHandOperand = lessThanEqual12;
						SysaVo.WinForms.Data.Expressions.And and5 = and2;
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual lessThanEqual14 = new SysaVo.WinForms.Data.Expressions.NumericLessThanEqual();
						SysaVo.WinForms.Data.Expressions.NumericLessThanEqual lessThanEqual15 = lessThanEqual14;
						SysaVo.WinForms.Data.Expressions.DateTimeYear operand13 = new SysaVo.WinForms.Data.Expressions.DateTimeYear();
						operand13.Operand = (DateTimeLeaf) (object) this.FieldLeaf;
						lessThanEqual15.LeftHandOperand = operand13;
						lessThanEqual15 = lessThanEqual14;
						SysaVo.WinForms.Data.Expressions.NumericLeaf operand14 = new SysaVo.WinForms.Data.Expressions.NumericLeaf();
						SysaVo.WinForms.Data.Expressions.NumericLeaf rightHandOperand7 = operand14;
						operand14.Value = (double) this.Value.Year;
						lessThanEqual15.RightHandOperand = rightHandOperand7;
						and5.RightHandOperand = lessThanEqual14;
						opearnd1 = and2;
						break;
				}
				return opearnd1;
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
			/// The base field is set before the cast, so a non-DateTimeDataField is stored and then
			/// throws InvalidCastException. Date-only fields switch the level to Day, because a
			/// time part has no meaning for them.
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
				isAnyPropertySet |= this.propertyManager.IsAnySet;
				isAnyPropertyDirty |= this.propertyManager.IsAnyDirty;
			}

			/// <summary>
			/// Must mirror SaveProperties: own state first at nestingLevel, then nested state at nestingLevel + 1.
			/// </summary>
			protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int nestingLevel, int index, bool reverseOperations)
			{
				this.propertyManager.RestoreFromState(savedPropertyManagers, nestingLevel, index);
				base.RestorePropertyManagers(savedPropertyManagers, nestingLevel + 1, 0, reverseOperations);
			}

			protected override void ResetDirty()
			{
				base.ResetDirty();
				this.propertyManager.ResetDirty();
			}

			protected override void MakeSetDirty()
			{
				base.MakeSetDirty();
				this.propertyManager.MakeSetDirty();
			}

			protected override void Save(IPersistWriter writer)
			{
				base.Save(writer);
				this.propertyManager.Save(writer);
				// The level is written after the base data and the property manager.
				// LoadPersistent reads in the same order, so changing one side alone breaks
				// restoring.
				writer.WriteEnum("Level", (ulong) (int) this.GetLevel(), typeof(DateTimeLevel));
			}

			protected override void Load(IPersistReader reader)
			{
				base.Load(reader);
				this.propertyManager.Load(reader);
				// Bit 1 of Style clear selects the branch below, where a missing "Level" entry
				// resets the level to ExactTime. With the bit set, the level already held is kept.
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

			private static readonly string[] PropertyNames;
			private new PropertyManager propertyManager;
			private DateTimeLevel level;

			/// <summary>
			/// The part of the date and time the condition compares (exact time, day, month, ...).
			/// </summary>
			internal DateTimeLevel GetLevel()
			{
				return this.level;
			}

			internal void SetLevel(DateTimeLevel value)
			{
				this.level = this.propertyManager.Set(value, 0);
			}

			public DateTimeLessEqualCondition()
			{
				// One tracked property, "Level". It is index 0, which LoadPersistent checks with
				// ShouldSerialize.
				this.propertyManager = new PropertyManager(DateTimeLessEqualCondition.PropertyNames, new int[1]);
			}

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
