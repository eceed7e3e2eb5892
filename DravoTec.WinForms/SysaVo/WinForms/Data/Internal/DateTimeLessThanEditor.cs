/*
 * Supplies the "less than" date-time filter editor and the condition it edits. The editor loads
 * either its own DateTimeCondition (value and date-time level) or a plain less-than condition over
 * VariableDateTime (value only). The nested condition builds its operation by negating a
 * DateTimeFilterCondition tree that shares its field, value, level and mandatory flag. It adds one
 * "Level" property, tracked by a PropertyManager, to both binary state and named persistence, and
 * the matching save and restore steps run in the same order.
 */
using System.IO;
using System.Windows.Forms;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data.Internal
{
  internal class DateTimeLessThanEditor : TypedDateTimeConditionFactory<DateTimeLessThanEditor.DateTimeCondition>
  {
    public override string GetDisplayName()
    {
      return Resources.FilterConditionLessThan;
    }

    /// <summary>
    /// Returns false for any other condition type, telling the caller this editor cannot show it.
    /// </summary>
    protected override bool SetConditionProtected(ITreeFieldFilteringCondition condition)
    {
      var dateTimeCondition = condition as DateTimeCondition;
      if (dateTimeCondition != null)
      {
        SetVariableDateTime(dateTimeCondition.Value);
        SetLevel(((IDateTimeFilteringCondition) dateTimeCondition).Level);
        return true;
      }

      // Checked only after DateTimeCondition, since DateTimeCondition is itself a
      // LessThanCondition<VariableDateTime>; with the checks swapped its level would never be
      // read.
      var lessThanCondition = condition as ConditionEditorBase.LessThanCondition<VariableDateTime>;
      if (lessThanCondition == null)
        return false;

      // No level is applied here because a plain less-than condition carries none.
      SetVariableDateTime(lessThanCondition.Value);

      return true;
    }

      internal sealed class DateTimeCondition : ConditionEditorBase.LessThanCondition<VariableDateTime>, IDateTimeFilteringCondition
      {
          private static string[] propertyNames;

          private readonly PropertyManager levelProperties;

          private DateTimeLevel level;

          public DateTimeCondition()
          {
              // The static constructor has already filled propertyNames, so the manager tracks the
              // single "Level" entry.
              levelProperties = new PropertyManager(propertyNames, new int[1]);
          }

          protected override IOperand<bool> CreateOperation()
          {
              var condition = new DateTimeConditionEditor.DateTimeFilterCondition();
              condition.DataField = DataField;
              condition.Value = Value;
              condition.SetLevel(((IDateTimeFilteringCondition) this).Level);
              condition.Mandatory = Mandatory;
              // The operation is the negation of the filter condition's tree, so a row matches
              // exactly when that condition does not.
              return new Not(condition.Tree);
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
				set { base.DataField = value; }
			}

          DateTimeLevel IDateTimeFilteringCondition.Level
          {
              get { return this.level; }
              set { this.level = value; }
          }

          private PropertyManager.ContainerCollection GetContainers()
          {
              return null;
          }

          protected override void ResolveNestedProperties(BinaryWriter writer, int numberOfNestedProperties,
                                                  int sizeAllowedForCurrentNestedProperty, bool recursive,
                                                  out bool isAnyPropertySet, out bool isAnyPropertyDirty)
          {
              // The level manager takes the current nested slot and its size, and the base gets
              // the following slot with size 0; RestorePropertyManagers must read in this same
              // order.
              levelProperties.SaveState(writer, numberOfNestedProperties,
                                        sizeAllowedForCurrentNestedProperty);
              base.ResolveNestedProperties(writer, numberOfNestedProperties + 1, 0, recursive,
                                           out isAnyPropertySet, out isAnyPropertyDirty);
              // The base flags are merged with the level manager's, so setting or changing only
              // the level still reports the condition as set or dirty.
              isAnyPropertySet = isAnyPropertySet | levelProperties.IsAnySet;
              isAnyPropertyDirty = isAnyPropertyDirty | levelProperties.IsAnyDirty;
          }

          protected override void RestorePropertyManagers(BinaryReader reader, int numberOfNestedProperties,
                                                 int sizeAllowedForCurrentNestedProperty, bool recursive)
          {
              levelProperties.RestoreFromState(reader, numberOfNestedProperties,
                                               sizeAllowedForCurrentNestedProperty);
              base.RestorePropertyManagers(reader, numberOfNestedProperties + 1, 0, recursive);
          }

          protected override void ResetDirty()
          {
              base.ResetDirty();
              levelProperties.ResetDirty();
          }

          protected override void MakeSetDirty()
          {
              base.MakeSetDirty();
              levelProperties.MakeSetDirty();
          }

          protected override void Save(IPersistWriter writer)
          {
              base.Save(writer);
              levelProperties.Save(writer);
              // The level enum is written through int to ulong, and Load reads it back the same
              // way.
              writer.WriteEnum("Level", (ulong) (int) ((IDateTimeFilteringCondition) this).Level,
                               typeof (DateTimeLevel));
          }

          protected override void Load(IPersistReader reader)
          {
              base.Load(reader);
              levelProperties.Load(reader);
              // A missing "Level" resets the level to ExactTime unless old values are kept.
              bool resetMissing = (reader.Style & PersistableStyle.KeepOldValues) == 0;
              // Stays false when ShouldSerialize skips the read, so the reset below still applies.
              bool found = false;
              if (levelProperties.ShouldSerialize(reader, 0))
              {
                  DateTimeLevel readLevel = (DateTimeLevel) (int) reader.ReadEnum("Level", typeof (DateTimeLevel), out found);
                  if (found)
                      ((IDateTimeFilteringCondition) this).Level = readLevel;
              }
              if (resetMissing && !found)
                  ((IDateTimeFilteringCondition) this).Level = DateTimeLevel.ExactTime;
          }

          static DateTimeCondition()
          {
              // Index 0 here matches the index passed to ShouldSerialize in Load.
              propertyNames = new string[] {"Level"};
          }
      }
  }
}
