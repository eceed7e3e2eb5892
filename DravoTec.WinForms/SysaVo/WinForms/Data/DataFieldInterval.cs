/*
 * Defines two nested generic groupings of DataField values: one that orders values by a key taken
 * from each value, and one that groups comparable values into intervals measured from an origin.
 * The interval grouping builds numeric expression operands from the field, substituting the
 * configured null value when null usage asks for it, and leaves interval bounds, titles and
 * numeric conversion to subclasses through abstract members. Each grouping's PropertyManager is
 * saved and restored just before the base grouping's state, which sits one nesting level deeper,
 * and follows the base's dirty resets. Save and Load handle properties in the same order, and Load
 * resets absent ones to defaults unless the reader style asks to keep current values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Data.Expressions.Internal;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
    public abstract partial class DataField : IPersistable, IStringIndexed, IComparer, IStringAmbient, IDataFieldEx, IPropertyManagerContainer
    {
        public abstract partial class EqualKeyGrouping<TKey, TValue> : GroupMembershipBase<TValue?>, IPropertyManagerContainer, IComparer
            where TKey : struct, IComparable<TKey>
            where TValue : struct, IComparable<TValue>
        {
            private PropertyManager propertyManager = new PropertyManager(expanderPropertyNames, new int[] {0});

            #region IComparer

            /// <summary>
            /// Plain ordering by the key's own CompareTo: negative when x precedes y, zero when
            /// equal, positive otherwise.
            /// </summary>
            protected internal static int Compare(TKey x, TKey y)
            {
                return x.CompareTo(y);
            }

            /// <summary>
            /// The grouping itself is handed out as the comparer, so sorting runs through
            /// IComparer.Compare and from there CompareObjects.
            /// </summary>
            protected override IComparer GetComparer()
            {
                return this;
            }

            int IComparer.Compare(object x, object y)
            {
                return CompareObjects(x, y);
            }

            /// <summary>
            /// Both arguments must be boxed TValue: the unboxing cast throws InvalidCastException
            /// for another type and NullReferenceException for null. Values are ordered by the keys
            /// GetKeyFromValue derives, not by the values, so two different values with equal keys
            /// compare as 0.
            /// </summary>
            protected virtual int CompareObjects(object x, object y)
            {
                TKey? kx = GetKeyFromValue((TValue)x);
                TKey? ky = GetKeyFromValue((TValue)y);
                return Compare(kx,ky);
            }

            #endregion

            private static class Constants
            {
                public const int Zero = 0;
            }
        }

        /// <summary>
        /// Interval grouping for DataFields whose type implements comparison of their values
        /// </summary>
        public abstract partial class IntervalGrouping<T>: EqualValueGrouping<T?>, IPropertyManagerContainer, IComparer
            where T : struct, IComparable<T>
        {
            private static readonly string[] PropertyNames = new string[] { "Origin", "OriginMode", "OpenEndPoint" };

            /// <summary>
            /// These indices identify each property to propertyManager in the ShouldSerialize, Set
            /// and Reset calls below.
            /// </summary>
            const int PropertyOriginMode = 1;
            const int PropertyOrigin     = 0;
            const int PropertyOpenEndPoint  = 2;
            const int PropertyPrecisionDigits = 3;
            const int PropertyEpsilon         = 4;
            private PropertyManager propertyManager = new PropertyManager(PropertyNames, new int[] {PropertyOrigin, PropertyPrecisionDigits, PropertyEpsilon});

            private EndPoint            openEndPointValue;
            private IntervalOriginMode  originModeValue;
            private T                   originValue;

            /// <summary>
            /// Only consulted when the origin mode is not Fixed; see DataOriginIsKnown.
            /// </summary>
            private bool dataOriginKnown;

            private SortDirection   sortDirectionValue;
            private int  precisionDigitsValue;
            private double epsilonValue;

            // Implementation

            protected bool DataOriginIsKnown
            {
                get 
                {
                    // A Fixed origin is always the configured value, so it counts as known
                    // whatever the flag says; for example, mode Fixed with the flag false still
                    // yields true.
                    if(this.originModeValue != IntervalOriginMode.Fixed) return dataOriginKnown;
                    else                                                 return true;
                }
                // The flag is stored in every mode but only takes effect once the mode is not
                // Fixed.
                set { dataOriginKnown = value; }
            }

            protected IOperand<double> OriginNumericOperand
            {
                get
                {
                    // With an unknown origin the expression falls back to the numeric form of the
                    // field's own leaf operand, so the origin evaluates to the field value instead
                    // of the subclass's origin operand.
                    if(DataOriginIsKnown)
                        return OriginNumericOperandProtected;
                    else
                        return TOperandToNumeric((IOperand<T>)DataField.CreateLeafOperand());
                }
            }

            protected abstract IOperand<double> OriginNumericOperandProtected { get; }

            protected IOperand<double> FieldOperandNumeric
            {
                get
                {
                    IOperand<double> fieldNumeric = TOperandToNumeric((IOperand<T>)base.DataField.CreateLeafOperand());

                    // The expression becomes conditional only when nulls are to be read as a given
                    // value and one is configured; with a NullValue of 0, a null row evaluates to
                    // the numeric form of 0 instead of null.
                    if (DataField.NullUsage == NullUsage.AssumeValue && DataField.NullValue != null)
                    {
                        NumericCondition fieldNumericNC = new NumericCondition();
                        fieldNumericNC.TestCondition = FieldIsNull;
                        fieldNumericNC.TrueExpression = TOperandToNumeric((IOperand<T>)DataField.CreateLeafOperand(DataField.NullValue));
                        fieldNumericNC.FalseExpression = fieldNumeric;

                        return fieldNumericNC;
                    }
                    return fieldNumeric;
                }
            }

            protected IOperand<bool> FieldIsNull
            {
                get
                {
                    // A new operand tree is built on every access, so each caller gets its own
                    // object to attach.
                    IOperand<bool> xTest = (IOperand<bool>)OperationBuilder.BuildOperation
                        (
                            "isNull",
                            typeof(T)
                        );
                    // The field's leaf operand becomes the value that isNull tests.
                    xTest.AddChild((IOperand<T>)DataField.CreateLeafOperand());
                    return xTest;
                }
            }

            protected SortDirection SortDirection
            {
                get { return sortDirectionValue; }
                set { sortDirectionValue = value; }
            }

            protected abstract T MinValue { get; }
            protected abstract T MaxValue { get; }
            protected abstract IOperand<double> TOperandToNumeric(IOperand<T> operand);
            protected abstract string GetIntervalTitleAscending (T value);
            protected abstract string GetIntervalTitleDescending(T value);
            protected abstract T GetIntervalStartAscending(T value);
            protected abstract T GetIntervalStartDescending(T value);
            protected abstract T GetIntervalEndAscending(T value);
            protected abstract T GetIntervalEndDescending(T value);
            protected abstract double ToNumeric(T value);
            protected abstract T FromNumeric(double value);

            /// <summary>
            /// These defaults match the values Load assigns when the properties are absent, so a
            /// fresh grouping and one loaded without them behave alike.
            /// </summary>
            public IntervalGrouping()
            {
                // initialize defaults
                Epsilon = 1e-10;
                PrecisionDigits = 10;
            }

            private PropertyManager.ContainerCollection GetPropertyContainers()
            {
                return null;
            }

            [CLSCompliant(false)]
            protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
            {
                // This grouping's state is written first at the current level, then the base's at
                // level + 1, index 0; RestorePropertyManagers reads in the same order, so the two
                // must change together.
                propertyManager.SaveState(savedPropertyManagers, level, index);
                base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
                // The base call assigns the out flags first; OR-ing afterwards reports true when
                // either this grouping's or the base's properties are set or dirty.
                isAnyPropertySet |= propertyManager.IsAnySet;
                isAnyPropertyDirty |= propertyManager.IsAnyDirty;
            }

            [CLSCompliant(false)]
            protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
            {
                propertyManager.RestoreFromState(savedPropertyManagers, level, index);
                base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
            }

            protected override void ResetDirty()
            {
                // Base first, then this grouping's manager, so the whole chain is cleared.
                base.ResetDirty();
                propertyManager.ResetDirty();
            }

            protected override void MakeSetDirty()
            {
                // Same order as ResetDirty: the base chain first, then this grouping's properties.
                base.MakeSetDirty();
                propertyManager.MakeSetDirty();
            }

            #region Serialization

            [CLSCompliant(false)]
            protected override void Save(IPersistWriter writer)
            {
                // Save data record
                base.Save(writer);

                // Write order is the base record, the manager, Origin always, OriginMode and
                // OpenEndPoint only when the manager says so, then PrecisionDigits and Epsilon
                // always; Load reads the same names.
                propertyManager.Save(writer);

                SerializationExtenders.WriteGeneric(writer, "Origin", originValue, typeof(T));

                if(propertyManager.ShouldSerialize(writer, PropertyOriginMode))
                    writer.WriteEnum("OriginMode", (ulong)originModeValue, typeof(IntervalOriginMode));

                if(propertyManager.ShouldSerialize(writer, PropertyOpenEndPoint))
                    writer.WriteEnum("OpenEndPoint", (ulong)openEndPointValue, typeof(EndPoint));

                writer.Write("PrecisionDigits", PrecisionDigits);
                writer.Write("Epsilon", Epsilon);
            }

            [CLSCompliant(false)]
            protected override void Load(IPersistReader reader)
            {
                // Load data record
                base.Load(reader);

                propertyManager.Load(reader);

                // The lowest bit of reader.Style selects merging: with it clear (Style 0) each
                // absent property falls back to its default, with it set (Style 1) current values
                // stay untouched.
                bool resetMissing = ((int)reader.Style & 1) == 0;

                bool exists = false;
                if(propertyManager.ShouldSerialize(reader, PropertyOrigin))
                {
                    // The current origin is passed as the read default, so an absent entry keeps
                    // it unless resetMissing then clears it to default(T).
                    T __data_origin__ = this.originValue; // provide the actual default value, if property is not found
                    __data_origin__ = (T)SerializationExtenders.ReadGeneric(reader, "Origin", typeof(T), __data_origin__, out exists);
                    if(exists)
                        this.originValue = __data_origin__;
                }
                if(resetMissing && !exists)
                    this.originValue = default(T);

                // exists is cleared before each property; otherwise a property found earlier would
                // stop a missing later one from being reset.
                exists = false;
                if(propertyManager.ShouldSerialize(reader, PropertyOriginMode))
                {
                    IntervalOriginMode __origin_mode__ = (IntervalOriginMode)((ulong)reader.ReadEnum("OriginMode", typeof(IntervalOriginMode), out exists));
                    if(exists)
                        originModeValue = propertyManager.Set(__origin_mode__, PropertyOriginMode);
                }
                if(resetMissing && !exists)
                    ResetOriginMode();

                exists = false;
                if(propertyManager.ShouldSerialize(reader, PropertyOpenEndPoint))
                {
                    EndPoint __open_end_point__ = (EndPoint)((ulong)reader.ReadEnum("OpenEndPoint", typeof(EndPoint), out exists));
                    if(exists)
                        openEndPointValue = propertyManager.Set(__open_end_point__, PropertyOpenEndPoint);
                }
                if(resetMissing && !exists)
                    ResetOpenEndPoint();

                exists = false;
                if(propertyManager.ShouldSerialize(reader, PropertyPrecisionDigits))
                {
                    int __precision_digits__ = 0;
                    exists = reader.Read("PrecisionDigits", ref __precision_digits__);
                    if(exists)
                        PrecisionDigits = __precision_digits__;
                }
                if(resetMissing && !exists)
                    PrecisionDigits = 10;

                exists = false;
                if(propertyManager.ShouldSerialize(reader, PropertyEpsilon))
                {
                    double __epsilon__ = 0.0;
                    exists = reader.Read("Epsilon", ref __epsilon__);
                    if(exists)
                        Epsilon = __epsilon__;
                }
                if(resetMissing && !exists)
                    Epsilon = 1e-10;
            }

            /// <summary>
            /// ShouldSerializeX and ResetX follow the naming pattern designers and property grids
            /// find by reflection; this returns true only when the manager records OriginMode as
            /// set.
            /// </summary>
            bool ShouldSerializeOriginMode()
            {
                return propertyManager.IsSet(PropertyOriginMode);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public void ResetOriginMode()
            {
                // Fixed is the default, which DataOriginIsKnown treats as an origin that is always
                // known.
                originModeValue = propertyManager.Reset(PropertyOriginMode, IntervalOriginMode.Fixed);
            }

            bool ShouldSerializeOpenEndPoint()
            {
                return propertyManager.IsSet(PropertyOpenEndPoint);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public void ResetOpenEndPoint()
            {
                // Right is the default open end point.
                openEndPointValue = propertyManager.Reset(PropertyOpenEndPoint, EndPoint.Right);
            }

            #endregion

            #region Displaying and Formatting

            /// <summary>
            /// Interval groups expose From and To bounds instead of a single Key; the base's
            /// collection is changed in place, so it must be writable.
            /// </summary>
            protected override ICollection<string> GetMacros()
            {
                ICollection<string> macro = base.GetMacros();

                macro.Remove ("Key");

                macro.Add("From");
                macro.Add("To");

                return macro;
            }

            #endregion

            #region IComparer Implementation

            /// <summary>
            /// As in the key grouping, the interval grouping itself is the comparer used to order
            /// values.
            /// </summary>
            protected override IComparer GetComparer()
            {
                return this;
            }

            #endregion
        }
    }
}
