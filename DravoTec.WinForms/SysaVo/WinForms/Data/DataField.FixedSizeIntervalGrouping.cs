/*
 * Sorts values into fixed-width intervals for grouping. Each value is snapped to a grid that
 * starts at Origin and steps by Size, and the snapped value plus Size gives the interval's two
 * ends, swapped when sorting descending. The same snapping formula is also built as an expression
 * tree and returned as the grouping expression. IntervalGroup decides whether a value falls inside
 * one interval, based on which end is open and on the sort direction, and fills the "From" and
 * "To" caption macros. FixedSizeIntervalGrouping saves, loads and tracks its Size through slot 0
 * of its property manager, then passes the remaining work on to the base class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Internal;

namespace SysaVo.WinForms.Data
{
    public abstract partial class DataField : IPersistable, 
                                              IStringIndexed, 
                                              IComparer, 
                                              IStringAmbient, 
                                              IDataFieldEx,
                                              IPropertyManagerContainer
    {
        public abstract partial class IntervalGrouping<T> : EqualValueGrouping<T?>, IPropertyManagerContainer, IComparer where T : struct, IComparable<T>
        {
            private static class IntervalCodes
            {
                public const int Code0 = 0;
                public const int Code1 = 1;
                public const int Code2 = 2;
                public const int Code3 = 3;
                public const int Code4 = 4;
            }

            internal partial class IntervalGroup : DataField.GroupDefinition
            {
                /// <summary>
                /// Null values belong only to the open-ended group, and an open-ended group takes
                /// nothing else. Any other value is converted and tested against both ends.
                /// Ascending with the right end open gives [start, end), and with the left end open
                /// gives (start, end]. Descending reverses the comparisons, so a right-open end
                /// gives [end, start) and a left-open end gives (end, start].
                /// </summary>
                public override bool Belongs(object val)
                {
                    T itemValue;

                    if (GetIsOpenEnded())
                        return val == null;
                    if (val == null) return false;

                    T? itemNullableValue = conversionFunction(val);
                    itemValue = itemNullableValue.Value;

                    // Decides which extreme value the open side could leave out. An item equal to
                    // maxValue, or to lowerBound, is accepted when the interval's bound matches
                    // it, so that value still lands in a group.
                    if ((GetOpenEndPoint() == EndPoint.Left) != (GetSortDirection() == SortDirection.Ascending))
                    {
                        if (GetEnd().Equals(maxValue) && itemValue.Equals(maxValue)) return true;
                    }
                    else
                    {
                        if (GetStart().Equals(lowerBound) && itemValue.Equals(lowerBound)) return true;
                    }

                    if (GetSortDirection() == SortDirection.Ascending)
                    {
                        if (GetOpenEndPoint() == EndPoint.Right)
                        {
                            if (CompareValues(itemValue, GetStart()) < 0)
                                return false;
                            return CompareValues(itemValue, GetEnd()) < 0;
                        }
                        if (CompareValues(itemValue, GetStart()) <= 0)
                            return false;
                        return CompareValues(itemValue, GetEnd()) <= 0;
                    }
                    else
                    {
                        if (GetOpenEndPoint() == EndPoint.Right)
                        {
                            if (CompareValues(itemValue, GetStart()) >= 0)
                                return false;
                            return CompareValues(itemValue, GetEnd()) >= 0;
                        }
                        if (CompareValues(itemValue, GetStart()) > 0)
                            return false;
                        return CompareValues(itemValue, GetEnd()) > 0;
                    }
                }

                /// <summary>
                /// Compares through IComparable&lt;T&gt; and falls back to the non-generic
                /// IComparable. A value that implements neither is treated as equal to every value
                /// and gives 0.
                /// </summary>
                private static int CompareValues(T compare, T to)
                {
                    IComparable<T> comparable = compare;
                    if (comparable == null)
                    {
                        IComparable plainComparable = compare as IComparable;
                        if (plainComparable == null)
                            return 0;
                        return plainComparable.CompareTo(to);
                    }
                    return comparable.CompareTo(to);
                }

                /// <summary>
                /// Maps "From" to the lower end and "To" to the upper end in display order. When
                /// sorting ascending, From is the start; when descending, From is the end. Any
                /// other token leaves result untouched.
                /// </summary>
                protected override void ExpandMacro(ref FormatStringExpander.IRenderableItem result, FormatStringExpander.Token token, CultureInfo c)
                {
                    string str = null;
                    if (token.Value == "From")
                    {
                        if (GetSortDirection() == SortDirection.Ascending)
                            str = ExpandFormat(GetStart());
                        else
                            str = ExpandFormat(GetEnd());
                    }
                    else if (token.Value == "To")
                    {
                        if (GetSortDirection() == SortDirection.Ascending)
                            str = ExpandFormat(GetEnd());
                        else
                            str = ExpandFormat(GetStart());
                    }
                    if (str == null)
                        return;
                    // Reuses the item the caller passed in, and creates a text item only when
                    // there is none.
                    if (result == null)
                        result = new FormatStringExpander.TextItem();
                    result.Value = str;
                }
            }
        }

        public abstract partial class FixedSizeIntervalGrouping<TValue, TSize> : IntervalGrouping<TValue>, IPropertyManagerContainer
            where TValue: struct, IComparable<TValue>
        {
            private static readonly string[] cachedNames;

            /// <summary>
            /// The interval width, stored through slot 0 of the property manager.
            /// </summary>
            private TSize sizeValue;

            /// <summary>
            /// The operand form of Size used in the expression tree. It must agree with
            /// ToNumericSize, which the in-memory snapping uses.
            /// </summary>
            protected abstract IOperand<double> SizeNumeric { get; }
            protected abstract double ToNumericSize(TSize value);

            private PropertyManager.ContainerCollection GetPropertyContainers()
            {
                return null;
            }

            [CLSCompliant(false)]
            protected override void ResolveNestedProperties
            (BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, 
                out bool isAnyPropertySet, out bool isAnyPropertyDirty)
            {
                // Saves this manager's state at the given level and index, then hands the base
                // class level + 1 and index 0. RestorePropertyManagers has to use the same level
                // and index layout.
                propertyManager.SaveState(savedPropertyManagers, level, index);
                base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
                // Combines the flags, so either this manager or the base class can report a
                // property as set or dirty.
                isAnyPropertySet = isAnyPropertySet || propertyManager.IsAnySet;
                isAnyPropertyDirty = isAnyPropertyDirty || propertyManager.IsAnyDirty;
            }

            [CLSCompliant(false)]
            protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
            {
                propertyManager.RestoreFromState(savedPropertyManagers, level, index);
                base.RestorePropertyManagers(savedPropertyManagers, level+1, 0, reverseOperations);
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

            [CLSCompliant(false)]
            protected override void Save(IPersistWriter writer)
            {
                // Writes the base state, then the property manager, then Size. Load reads them
                // back in the same order.
                base.Save(writer);
                propertyManager.Save(writer);
                SerializationExtenders.WriteGeneric(writer, "Size", sizeValue, typeof (TSize));
            }

            [CLSCompliant(false)]
            protected override void Load(IPersistReader reader)
            {
                base.Load(reader);
                propertyManager.Load(reader);
                // When bit 0 of Style is clear, the load is a delta. For example, Style 0 means a
                // delta load and Style 1 does not. In a delta load, a Size absent from the stream
                // resets to default; otherwise the current Size is kept.
                bool loadDelta = ((int) reader.Style & 1) == 0;
                bool found = false;
                // Size is read only when the property manager says slot 0 was serialized.
                if (propertyManager.ShouldSerialize(reader, 0))
                {
                    TSize nValue = sizeValue;
                    nValue = (TSize) SerializationExtenders.ReadGeneric(reader, "Size", typeof (TSize), nValue, out found);
                    if (found)
                        sizeValue = nValue;
                }
                if (loadDelta && !found)
                    sizeValue = default(TSize);
            }

            public TSize Size
            {
                get
                {
                    return sizeValue;
                }
                set
                {
                    // Assigning the current value does nothing. Otherwise the value the property
                    // manager returns for slot 0 is stored, and cached data is invalidated.
                    if (!sizeValue.Equals(value))
                    {
                        sizeValue = propertyManager.Set(value, 0);
                        InvalidateData();
                    }
                }
            }

            private IOperand<double> PrecisionLeaf
            {
                get
                {
                    // Builds a new leaf on every call, holding the current PrecisionDigits.
                    return new NumericLeaf {Value = PrecisionDigits};
                }
            }

            /// <summary>
            /// Ascending intervals start at the snapped value. With origin 0 and Size 10, the value
            /// 23 snaps to 20.
            /// </summary>
            protected sealed override TValue GetIntervalStartAscending(TValue value)
            {
                return FromNumeric(SnapToGrid(value));
            }

            protected sealed override TValue GetIntervalStartDescending(TValue value)
            {
                // Descending intervals start at the upper end. With origin 0 and Size 10, the
                // value 23 gives 20 + 10, so the start is 30.
                return FromNumeric(Math.Round(SnapToGrid(value) + ToNumericSize(Size), PrecisionDigits));
            }

            protected sealed override TValue GetIntervalEndAscending(TValue value)
            {
                // Rounding to PrecisionDigits removes floating-point noise from the addition, so
                // the ends line up with the grid.
                return FromNumeric(Math.Round(SnapToGrid(value) + ToNumericSize(Size), PrecisionDigits));
            }

            protected sealed override TValue GetIntervalEndDescending(TValue value)
            {
                // Descending intervals end at the lower, snapped end.
                return FromNumeric(SnapToGrid(value));
            }

            /// <summary>
            /// Builds the expression tree Round(origin + size * Floor((field - origin) / size +
            /// gap), precision), the same formula SnapToGrid computes in memory.
            /// </summary>
            private IOperand<double> BuildIntervalExpression()
            {
                IOperand<double> gapLeaf = new NumericLeaf
                                               {
                                                   Value = OpenEndPoint == EndPoint.Right ? Epsilon : -Epsilon
                                               };
                return new Round(new Addition(OriginNumericOperand,
                                              new Multiplication(SizeNumeric,
                                                                 new Floor(new Addition(new Division(new Subtraction(FieldOperandNumeric, OriginNumericOperand), SizeNumeric),
                                                                                        gapLeaf)))),
                                 PrecisionLeaf);
            }
            
            protected sealed override IGroupingExpression GetGroupExpression(IEnumerable<DataField> dataFields, SortDirection sortDirection, out bool supported)
            {
                supported = true;
                IOperand<double> expression;
                // When nulls are replaced by NullValue, the field is never null, so no null test
                // is needed. Otherwise a null field yields a null key, which groups it apart from
                // every interval.
                if (DataField.NullUsage == NullUsage.AssumeValue && DataField.NullValue != null)
                {
                    expression = BuildIntervalExpression();
                }
                else
                {
                    expression = new NumericCondition
                    {
                        TestCondition = FieldIsNull, 
                        TrueExpression = new NumericLeaf { Value = null},
                        FalseExpression = BuildIntervalExpression()
                    };
                }

                return new TreeGroupingExpression {Tree = expression};
            }

            private double SnapToGrid(TValue value)
            {
                double size = ToNumericSize(Size);
                // A zero width snaps every value to 0.0, so all values fall into a single interval
                // instead of dividing by zero.
                if (size == 0.0)
                {
                    return 0.0;
                }
                double origin = ToNumeric(Origin);
                double numericValue = ToNumeric(value);
                double gap;
                // Uses the same ε nudge as BuildIntervalExpression, so values on a grid line fall
                // on the closed side of their interval.
                if (OpenEndPoint == EndPoint.Right)
                {
                    gap = Epsilon;
                }
                else
                {
                    gap = -Epsilon;
                }
                return Math.Round(Math.Floor((numericValue - origin) / size + gap) * size + origin, PrecisionDigits);
            }
        }
    }
}
