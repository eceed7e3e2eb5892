/*
 * A filter condition node inside a date-time week-of-month editor that keeps one flag per week of
 * the month and turns the checked weeks into a boolean expression. The editor reads and toggles
 * flags through IsWeekSelected and SetWeekSelected. CreateOperation then builds either a constant
 * or an Or-chain of equality tests against a week-of-month operand that wraps the field leaf. The
 * flag array and that operand are both created on first use. Persistence goes through a property
 * manager for the single "Weeks" property, and each save or restore step handles this node's state
 * before the base class state.
 */
#region Imports
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using SysaVo.WinForms;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Data.Expressions;
#endregion

namespace SysaVo.WinForms.Data.Internal
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class DateTimeWeekOfMonthEditor : ConditionEditorBase, ICheckBoxHolder
    {
        #region Filter node
        [DefaultMember("Item")]
        internal class WeekOfMonthCondition : TreeFieldFilteringCondition, IPropertyManagerContainer
        {
            #region Properties
            /// <summary>
            /// Index 0..4 stands for week 1..5 of the month; null until first accessed, and Load
            /// can set it back to null.
            /// </summary>
            bool[] weeks;
            DateTimeWeekOfMonth dateTimeWeekOfMonth;
            /// <summary>
            /// Index 0 of this list is the one Load passes to ShouldSerialize.
            /// </summary>
            static string[] propertyNames = new string[] { "Weeks" };
            PropertyManager propertyManager;
            #endregion

            #region Constructor
            /// <summary>
            /// Both constructors build the same property manager, so the save, restore and
            /// dirty-tracking overrides can use it without a null check.
            /// </summary>
            protected WeekOfMonthCondition()
            {
                propertyManager = new PropertyManager(propertyNames, new int[] { 0 });
            }

            public WeekOfMonthCondition(DataField dataField)
                : base(dataField)
            {
                propertyManager = new PropertyManager(propertyNames, new int[] { 0 });
            }
            #endregion

            #region Properties
            /// <summary>
            /// Allocates five false flags on first use, so a week index outside 0..4 throws from
            /// the array access in IsWeekSelected or SetWeekSelected.
            /// </summary>
            private bool[] GetWeeks()	//lazy instatiation
            {
                if (weeks == null)
                    weeks = new bool[5];

                return weeks;
            }

            /// <summary>
            /// Built once and shared by every equality term; the cast requires FieldLeaf to be a
            /// DateTimeLeaf.
            /// </summary>
            private DateTimeWeekOfMonth CreateWeekOperand()	//lazy instatiation
            {
                if (dateTimeWeekOfMonth == null)
                {
                    dateTimeWeekOfMonth = new DateTimeWeekOfMonth();
                    dateTimeWeekOfMonth.Operand = (DateTimeLeaf)FieldLeaf;
                }

                return dateTimeWeekOfMonth;
            }
            #endregion

            #region Methods
            /// <summary>
            /// Example: indices 0 and 2 checked gives two NumericEqual terms, 1 == week and 3 ==
            /// week, joined by CombineOperands&lt;Or&gt; starting from a null expression.
            /// </summary>
            protected override IOperand<bool> CreateOperation()
            {
                IOperand<bool> subExpression = null;

                List<int> weeks = GetSelectedWeeks();
                switch (weeks.Count)
                {
                    // With the default five-slot array, a count of five means every week is
                    // checked, so a constant true replaces the comparisons.
                    case 5:
                        BooleanLeaf allWeeks = new BooleanLeaf();
                        allWeeks.Value = true;
                        return allWeeks;
                    case 0:
                        BooleanLeaf noWeeks = new BooleanLeaf();
                        noWeeks.Value = false;
                        return noWeeks;
                    default:
                    	foreach (int w in weeks)
                    	{
                    		NumericLeaf weekNumber = new NumericLeaf();
                    		// Shifts the zero-based index to the one-based week number it is
                    		// compared against.
                    		weekNumber.Value = (double)(w + 1);
                    		NumericEqual equal = new NumericEqual();
                    		equal.LeftHandOperand = weekNumber;
                    		equal.RightHandOperand = CreateWeekOperand();
                    		subExpression = OperandTreeHelper.CombineOperands<Or>(subExpression, equal);
                    	}
                    	break;
                }

                return subExpression;
            }

            protected override bool ShowAddChildLeaves
			{ get {
                return false;
            } }

            public bool IsWeekSelected(int week)
            {
            	return GetWeeks()[week];
            }

            public void SetWeekSelected(int week, bool value)
            {
            	GetWeeks()[week] = value;
            	// Flags the condition as changed after any write, even when the value is
            	// unchanged.
            	ConditionChanged = true;
            }

            /// <summary>
            /// Scans in ascending order, so the Or-chain in CreateOperation runs from the first
            /// week to the last.
            /// </summary>
            public List<int> GetSelectedWeeks()
            {
                List<int> value = new List<int>();

                for (int i = 0; i < GetWeeks().Length; i++)
                    if (GetWeeks()[i])
                        value.Add(i);

                return value;
            }

            /// <summary>
            /// Does nothing; this node's whole expression comes from CreateOperation.
            /// </summary>
            protected override void AddChildLeaves(IOperand<bool> condition)
            {
            }

            private PropertyManager.ContainerCollection GetPropertyContainers()
            {
                return null;
            }

            /// <summary>
            /// Writes this node's manager state under containerId, then lets the base write under
            /// containerId + 1 with version 0; RestorePropertyManagers must read in the same order
            /// with the same ids.
            /// </summary>
            protected override void ResolveNestedProperties(BinaryWriter writer, int containerId, int version, bool invariantCulture, out bool isAnySet, out bool isAnyDirty)
            {
                propertyManager.SaveState(writer, containerId, version);

                base.ResolveNestedProperties(writer, containerId + 1, 0, invariantCulture, out isAnySet, out isAnyDirty);
                // Reports set or dirty if either this node's manager or the base reports it.
                isAnySet = isAnySet || propertyManager.IsAnySet;
                isAnyDirty = isAnyDirty || propertyManager.IsAnyDirty;
            }

            protected override void RestorePropertyManagers(BinaryReader reader, int containerId, int version, bool invariantCulture)
            {
                // Mirrors ResolveNestedProperties: this node's container first, then the base at
                // containerId + 1.
                propertyManager.RestoreFromState(reader, containerId, version);
                base.RestorePropertyManagers(reader, containerId + 1, 0, invariantCulture);
            }

            void SysaVo.WinForms.Internal.IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int containerId, int version, bool invariantCulture)
            {
                RestorePropertyManagers(reader, containerId, version, invariantCulture);
            }

            protected override void ResetDirty()
            {
                base.ResetDirty();
                propertyManager.ResetDirty();
            }

            void SysaVo.WinForms.Internal.IPropertyManagerContainer.ResetDirty()
            {
                ResetDirty();
            }

            protected override void MakeSetDirty()
            {
                base.MakeSetDirty();
                propertyManager.MakeSetDirty();
            }

            void SysaVo.WinForms.Internal.IPropertyManagerContainer.MakeSetDirty()
            {
                MakeSetDirty();
            }

            protected override void Save(SysaVo.WinForms.Internal.IPersistWriter writer)
            {
                base.Save(writer);

                propertyManager.Save(writer);
                // Writes the raw field, so a list never touched is saved as null.
                writer.WriteArray("Weeks", weeks, typeof(bool[]), null);
            }

            protected override void Load(SysaVo.WinForms.Internal.IPersistReader reader)
            {
                base.Load(reader);

                propertyManager.Load(reader);

                // Unless the reader keeps old values, a missing "Weeks" entry clears the flags to
                // null, which reads back as all false.
                bool resetMissing = (reader.Style & PersistableStyle.KeepOldValues) == 0;
                bool found = false;

                // Reads the array only when the manager reports index 0 as serialized.
                if (propertyManager.ShouldSerialize(reader, 0))
                {
                    bool[] value = (bool[])reader.ReadArray("Weeks", null, typeof(bool[]), null, out found);
                    if (found)
                        weeks = value;
                }

                if (resetMissing && !found)
                    weeks = null;
            }
            #endregion
        }
        #endregion
    }
}
