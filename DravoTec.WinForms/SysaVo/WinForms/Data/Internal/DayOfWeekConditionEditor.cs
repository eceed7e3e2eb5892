/*
 * Keeps a seven-slot set of checked weekdays for a date field and turns it into a boolean filter
 * tree. All seven checked gives a constant true leaf and none gives a constant false leaf.
 * Otherwise each checked index becomes an equality test against one shared day-of-week operand,
 * joined with Or. SetDay changes a slot and marks the condition changed, and both the flags array
 * and the day-of-week operand are created on first use. Persistence handles the property manager
 * and the base class, with the days stored as an array named Days.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal partial class DayOfWeekConditionEditor : ConditionEditorBase, ICheckBoxProvider
	{
		[System.Reflection.DefaultMember("Item")]
		internal class DayOfWeekCondition : TreeFieldFilteringCondition, IPropertyManagerContainer
		{
			/// <summary>
			/// Single property name; the PropertyManager gets a matching one-element int array, so
			/// index 0 in ShouldSerialize in Load refers to Days.
			/// </summary>
			private static readonly string[] PropertyNames = new String[] { "Days" };

			private PropertyManager propertyManager;
			private DateTimeDayOfWeek dayOfWeekOperand;
			private bool[] checkedDays;

			/// <summary>
			/// Ctor.
			/// </summary>
			protected DayOfWeekCondition()
			{
				this.propertyManager = new PropertyManager(PropertyNames, new int[1]);
			}

			/// <summary>
			/// Initializes a new instance.
			/// </summary>
			/// <param name="field"></param>
			public DayOfWeekCondition(DataField field) : base(field)
			{
				this.propertyManager = new PropertyManager(PropertyNames, new int[1]);
			}

			/// <summary>
			/// Builds one DateTimeDayOfWeek over the field leaf and reuses it, so every equality
			/// test in CreateOperation shares the same operand; the cast throws if FieldLeaf is not
			/// a DateTimeLeaf.
			/// </summary>
			private DateTimeDayOfWeek CreateDayOfWeekOperand()
			{
				if (this.dayOfWeekOperand == null)
				{
					this.dayOfWeekOperand = new DateTimeDayOfWeek() { Operand = (DateTimeLeaf)this.FieldLeaf };
				}
				return this.dayOfWeekOperand;
			}

			/// <summary>
			/// Allocates seven slots on first use, so a condition never set, or whose days Load
			/// cleared, reads as no days checked.
			/// </summary>
			private bool[] GetDays()
			{
				if (this.checkedDays == null)
				{
					this.checkedDays = new bool[7];
				}
				return this.checkedDays;
			}

			/// <summary>
			/// Overrides base.
			/// </summary>
			protected override bool ShowAddChildLeaves
			{ get {
				return false;
			} }

			// Overrides base.
			protected override IOperand<bool> CreateOperation()
			{
				var days = GetSelectedDayIndexes();
				// For example, checked days {1, 3} leave days_condition null and fall through to
				// the loop, while seven or zero checked days produce a constant leaf.
				IOperand<bool> days_condition = (days.Count == 7) ? (IOperand<bool>)new BooleanLeaf() { Value = true } : (days.Count == 0) ? (IOperand<bool>)new BooleanLeaf() { Value = false } : null;
				if (days_condition == null)
				{
					foreach (int day in days)
					{
						// Each checked index adds an equality between its number and the
						// day-of-week operand, Or-combined with the result so far, so days 1 and 3
						// give two equalities joined by Or.
						days_condition = OperandTreeHelper.CombineOperands<Or>(days_condition, new NumericEqual() { LeftHandOperand = new NumericLeaf() { Value = (double)day }, RightHandOperand = CreateDayOfWeekOperand() });
					}
				}
				return days_condition;
			}

			/// <summary>
			/// Public for internal use.
			/// </summary>
			public List<int> GetSelectedDayIndexes()
			{
				List<int> days = new List<int>();
				for (int i = 0; i < GetDays().Length; ++i)
				{
					if (GetDays()[i])
					{
						days.Add(i);
					}
				}
				return days;
			}

			/// <summary>
			/// Returns true if a day corresponding to a specified index is checked.
			/// </summary>
			/// <param name="index">The index is in range 0..6.</param>
			/// <returns></returns>
			public bool GetDay(int index)
			{
				// Throws IndexOutOfRangeException for an index outside 0..6.
				return GetDays()[index];
			}

			/// <summary>
			/// Can be internally used to restore weekdays.
			/// </summary>
			/// <param name="index"></param>
			/// <param name="v"></param>
			public void SetDay(int index, bool v)
			{
				GetDays()[index] = v;
				// Marks the condition changed even when v equals the stored value.
				ConditionChanged = true;
			}

			protected override void AddChildLeaves(IOperand<bool> operand)
			{
			}

			private PropertyManager.ContainerCollection GetContainers()
			{
				return null;
			}

			protected override void ResolveNestedProperties(BinaryWriter writer, int indent, int tabSize, bool saveAll, out bool isSet, out bool isDirty)
			{
				// Manager state is written before the base state, and RestorePropertyManagers
				// reads in the same order with the same indent shift, so the two must stay
				// aligned.
				propertyManager.SaveState(writer, indent, tabSize);
				base.ResolveNestedProperties(writer, indent + 1, 0, saveAll, out isSet, out isDirty);
				// Either the base or the manager being set or dirty makes the whole condition
				// report so.
				isSet |= propertyManager.IsAnySet;
				isDirty |= propertyManager.IsAnyDirty;
			}

			protected override void RestorePropertyManagers(BinaryReader reader, int indent, int tabSize, bool unserializeAll)
			{
				propertyManager.RestoreFromState(reader, indent, tabSize);
				base.RestorePropertyManagers(reader, indent + 1, 0, unserializeAll);
			}

			/// <summary>
			/// These explicit interface members forward to the protected overrides, so interface
			/// callers get the same manager-plus-base behaviour.
			/// </summary>
			void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int indent, int tabSize, bool unserializeAll)
			{
				this.RestorePropertyManagers(reader, indent, tabSize, unserializeAll);
			}

			protected override void ResetDirty()
			{
				base.ResetDirty();
				propertyManager.ResetDirty();
			}

			void IPropertyManagerContainer.ResetDirty()
			{
				this.ResetDirty();
			}

			protected override void MakeSetDirty()
			{
				base.MakeSetDirty();
				propertyManager.MakeSetDirty();
			}

			void IPropertyManagerContainer.MakeSetDirty()
			{
				this.MakeSetDirty();
			}

			protected override void Save(SysaVo.WinForms.Internal.IPersistWriter writer)
			{
				base.Save(writer);

				propertyManager.Save(writer);
				// Writes the field itself, so untouched days are passed as null rather than seven
				// false values.
				writer.WriteArray("Days", checkedDays, typeof(bool[]), null);
			}

			protected override void Load(SysaVo.WinForms.Internal.IPersistReader reader)
			{
				bool treeState = false;
				bool arraySet = false;
				bool[] days = null;

				base.Load(reader);

				propertyManager.Load(reader);
				// Without KeepOldValues the load replaces state, so days missing from the stream
				// are cleared below.
				treeState = (reader.Style & PersistableStyle.KeepOldValues) == 0;
				if (propertyManager.ShouldSerialize(reader, 0))
				{
					days = (bool[])reader.ReadArray("Days", null, typeof(bool[]), null, out arraySet);
					if (arraySet)
					{
						this.checkedDays = days;
					}
				}
				// With KeepOldValues, existing days survive when the stream holds no Days array.
				if (treeState && !arraySet)
				{
					checkedDays = null;
				}
			}
		}
	}
}
