/*
 * Provides a filter editor whose condition matches values greater than a VariableDateTime at a
 * chosen DateTimeLevel. When a condition is assigned, the editor accepts either its own condition
 * type or a plain greater-than DateTime condition. The nested condition builds its expression as
 * the negation of the less-or-equal date-time condition. It keeps the level in a private field
 * next to a PropertyManager that tracks whether "Level" is set or dirty, and carries both through
 * binary state save and restore and through named persistence.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.IO;

using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal
{
	// ==================================================
	// Date time editors
	// ==================================================

	internal class VariableDateTimeConditionEditor : TypedDateTimeConditionFactory<VariableDateTimeConditionEditor.VariableDateTimeCondition>
	{
		public override string GetDisplayName()
		{
			return Resources.FilterConditionGreaterThan;
		}

		// Ancestor call and conversion of the Value.
		protected override bool SetConditionProtected(ITreeFieldFilteringCondition value)
		{
			// Its own condition type is checked first so that both value and level are restored; a
			// plain greater-than DateTime condition supplies only a value, converted by explicit
			// cast, and leaves the current level unchanged. Any other condition returns false.
			VariableDateTimeCondition dtvalue;
			if((dtvalue = value as VariableDateTimeCondition) != null)
			{
				SetVariableDateTime(dtvalue.Value);
				SetLevel(((IDateTimeFilteringCondition)dtvalue).Level);
				return true;
			}

			ConditionEditorBase.GreaterThanCondition<DateTime> scvalue;
			if((scvalue = value as ConditionEditorBase.GreaterThanCondition<DateTime>) != null)
			{
				SetVariableDateTime((VariableDateTime)scvalue.Value);
				return true;
			}
			return false;
		}

		internal sealed class VariableDateTimeCondition : ConditionEditorBase.GreaterThanCondition<VariableDateTime>, IDateTimeFilteringCondition
		{
			private static readonly string[] propertyNames = new string[] { "Level" };

			private PropertyManager propertyManager;
			private DateTimeLevel level;

			public VariableDateTimeCondition()
			{
				propertyManager = new PropertyManager(propertyNames, new int[1]);
			}

			// Greater than is the negation of less or equal
			protected override IOperand<bool> CreateOperation()
			{
				// Copying value, level, field and Mandatory keeps the inner condition identical
				// except for the operator, so both comparisons use the same level granularity.
				LessEqualDateTimeEditor.DateTimeLessEqualCondition condition = new LessEqualDateTimeEditor.DateTimeLessEqualCondition();
				condition.Value = Value;
				condition.SetLevel(level);
				condition.DataField = DataField;
				condition.Mandatory = Mandatory;
				return new Not(condition.Tree);
			}

			protected override bool ShowAddChildLeaves
			{ get {
				return false;
			} }

			DateTimeLevel IDateTimeFilteringCondition.Level
			{
				get { return level; }
				set { level = value; }
			}

			protected override void ResolveNestedProperties(BinaryWriter writer, int index, int count, bool all, out bool anySet, out bool anyDirty)
			{
				// The manager's state takes slot index and the base continues at index + 1 with
				// count 0; RestorePropertyManagers must read in this same order.
				propertyManager.SaveState(writer, index, count);
				base.ResolveNestedProperties(writer, index + 1, 0, all, out anySet, out anyDirty);
				anySet = anySet | propertyManager.IsAnySet;
				anyDirty = anyDirty | propertyManager.IsAnyDirty;
			}

			protected override void RestorePropertyManagers(BinaryReader reader, int index, int count, bool all)
			{
				propertyManager.RestoreFromState(reader, index, count);
				base.RestorePropertyManagers(reader, index + 1, 0, all);
			}

			protected override void ResetDirty()
			{
				base.ResetDirty();
				propertyManager.ResetDirty();
			}

			protected override void MakeSetDirty()
			{
				base.MakeSetDirty();
				propertyManager.MakeSetDirty();
			}

			protected override void Save(IPersistWriter writer)
			{
				base.Save(writer);
				propertyManager.Save(writer);
				writer.WriteEnum("Level", (ulong)level, typeof(DateTimeLevel));
			}

			protected override void Load(IPersistReader reader)
			{
				base.Load(reader);
				propertyManager.Load(reader);
				// A missing "Level" resets the level to ExactTime unless old values are kept.
				bool resetMissing = (reader.Style & PersistableStyle.KeepOldValues) == 0;
				bool found = false;
				if (propertyManager.ShouldSerialize(reader, 0))
				{
					// The stored enum is cast through int to DateTimeLevel; found stays false when
					// no "Level" entry is present.
					DateTimeLevel readLevel = (DateTimeLevel)(int)reader.ReadEnum("Level", typeof(DateTimeLevel), out found);
					if (found)
						level = readLevel;
				}
				if (resetMissing && !found)
					level = DateTimeLevel.ExactTime;
			}
		}
	}
}
