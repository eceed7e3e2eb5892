/*
 * Sorts, groups and filters nullable struct values by the interval each one falls in, as the
 * shared base of the interval groupings. A value is mapped to its interval's start, end and title
 * by direction-specific helpers; these feed IntervalGroup for display and And conditions for
 * filtering. The GetInterval methods all store the sort direction they are given on the grouping,
 * and in FirstRecord mode GetIntervalStart takes the origin from the first value it sees. For that
 * reason each caller here computes the start before the end and title. Changing Origin, OriginMode
 * or OpenEndPoint records the value in the property manager and invalidates the data.
 */
namespace SysaVo.WinForms.Data
{
    /// <summary>
    /// Base class for all DataField-derived classes.
    /// </summary>
    public abstract partial class DataField :
        SysaVo.WinForms.Internal.IPersistable,
        SysaVo.WinForms.Internal.IStringIndexed,
        System.Collections.IComparer,
        SysaVo.WinForms.Internal.IStringAmbient,
        SysaVo.WinForms.Data.Internal.IDataFieldEx,
        SysaVo.WinForms.Internal.IPropertyManagerContainer
    {
        public abstract partial class IntervalGrouping<T> :
            EqualValueGrouping<T?>,
            SysaVo.WinForms.Internal.IPropertyManagerContainer, System.Collections.IComparer
            where T : struct, System.IComparable<T>
        {
            // Base class for all interval groupings.

            protected override SysaVo.WinForms.Data.Expressions.IOperand<bool> CreateFilterConditionInternal(SysaVo.WinForms.Data.Expressions.ILeafOperand left, SysaVo.WinForms.Data.Expressions.ILeafOperand right)
            {
                // The condition tests that "left" lies between intervalStart and intervalEnd,
                // the start and end of the interval that holds "right".
                // The open end point decides which bound is exclusive; for a
                // descending sort the interval runs from the higher value down.

                SysaVo.WinForms.Data.Expressions.ILeafOperand intervalStart = this.DataField.CreateLeafOperand(this.GetIntervalStart((T)right.Value, this.SortDirection));
                // Both bounds come from the same right.Value, which must hold a boxed T for the
                // cast to succeed. The start is computed first so that, in FirstRecord mode, the
                // origin is settled before the end is derived. Passing this.SortDirection back in
                // leaves the stored direction unchanged.
                SysaVo.WinForms.Data.Expressions.ILeafOperand intervalEnd = this.DataField.CreateLeafOperand(this.GetIntervalEnd((T)right.Value, this.SortDirection));

                switch (this.SortDirection)
                {
                    // Example with start 10, end 20 and the right end open: the condition is 10 <=
                    // left < 20, so a value of 20 belongs to the next interval.
                    case SysaVo.WinForms.Data.SortDirection.Ascending:
                        if (this.OpenEndPoint == SysaVo.WinForms.Data.EndPoint.Right)
                        {
                            return new SysaVo.WinForms.Data.Expressions.And(
                                this.CreateConditionOperand("greaterThanEqual", left, intervalStart),
                                this.CreateConditionOperand("lessThan", left, intervalEnd));
                        }
                        else
                        {
                            // With the left end open the same bounds give 10 < left <= 20, so 10
                            // belongs to the previous interval.
                            return new SysaVo.WinForms.Data.Expressions.And(
                                this.CreateConditionOperand("greaterThan", left, intervalStart),
                                this.CreateConditionOperand("lessThanEqual", left, intervalEnd));
                        }

                    // Any direction other than Ascending takes this branch, matching
                    // GetIntervalStart and GetIntervalEnd, which also treat every non-Ascending
                    // direction as descending.
                    case SysaVo.WinForms.Data.SortDirection.Descending:
                    default:
                        // Here intervalStart is the upper bound, so "lessThan" against the start excludes
                        // the high value when the high end is open.
                        if (this.OpenEndPoint == SysaVo.WinForms.Data.EndPoint.Right)
                        {
                            // Example with start 20 and end 10: the condition is 10 <= left < 20.
                            return new SysaVo.WinForms.Data.Expressions.And(
                                this.CreateConditionOperand("lessThan", left, intervalStart),
                                this.CreateConditionOperand("greaterThanEqual", left, intervalEnd));
                        }
                        else
                        {
                            // The same bounds give 10 < left <= 20, so 20 now falls inside and 10
                            // does not.
                            return new SysaVo.WinForms.Data.Expressions.And(
                                this.CreateConditionOperand("lessThanEqual", left, intervalStart),
                                this.CreateConditionOperand("greaterThan", left, intervalEnd));
                        }
                }
            }

            // This value is used to determine where the intervals start
            // or end.
            public T Origin
            {
                get
                {
                    return originValue;
                }
                set
                {
                    // Assigning the current value stores nothing and skips InvalidateData, so
                    // existing groups are kept.
                    if (!originValue.Equals(value))
                    {
                        // Index 0 matches the position of "Origin" in PropertyNames, which the
                        // static constructor builds.
                        originValue = propertyManager.Set<T>(value, 0);
                        InvalidateData();
                    }
                }
            }

            // This determines whether the origin of the intervals is taken
            // from the first record processed.
            public IntervalOriginMode OriginMode
            {
                get
                {
                    return originModeValue;
                }
                set
                {
                    if (originModeValue != value)
                    {
                        // Index 1 matches "OriginMode" in PropertyNames.
                        originModeValue = propertyManager.Set<IntervalOriginMode>(value, 1);
                        InvalidateData();
                    }
                }
            }

            // The following determines which end point of each interval
            // is open.
            public EndPoint OpenEndPoint
            {
                get
                {
                    return openEndPointValue;
                }
                set
                {
                    if (openEndPointValue != value)
                    {
                        // Index 2 matches "OpenEndPoint" in PropertyNames.
                        openEndPointValue = propertyManager.Set<EndPoint>(value, 2);
                        InvalidateData();
                    }
                }
            }

            // Compute the starting point of the interval for the current grouping,
            // knowing a field value within the group.  Assume the groups are
            // progressing in the sort direction specified by "sortDirection".
            protected T GetIntervalStart(T value, SortDirection sortDirection)
            {
                // Side effect: the direction is kept on the grouping, and
                // CreateFilterConditionInternal later picks its branch from it.
                this.SortDirection = sortDirection;

                // Only the first call in FirstRecord mode adopts the value as origin. Once
                // DataOriginIsKnown is set, later values leave it alone. For example, if the first
                // value seen is 37, intervals are then laid out from 37.
                if ((this.OriginMode == IntervalOriginMode.FirstRecord) && !this.DataOriginIsKnown)
                {
                    // We have not yet processed the first record in the data set,
                    // so we don't know what the origin should be.  Set the origin
                    // from this first record.

                    this.originValue = value;
                    this.DataOriginIsKnown = true;
                }

                // Any non-Ascending direction uses the descending helper.
                if (sortDirection == SysaVo.WinForms.Data.SortDirection.Ascending)
                {
                    return this.GetIntervalStartAscending(value);
                }
                else
                {
                    return this.GetIntervalStartDescending(value);
                }
            }

            // Compute the ending point of the interval for the current grouping,
            // knowing a field value within the group.  Assume the groups are
            // progressing in the sort direction specified by "sortDirection".
            protected T GetIntervalEnd(T value, SortDirection sortDirection)
            {
                // Unlike GetIntervalStart, this never sets the origin. In FirstRecord mode it
                // therefore depends on GetIntervalStart having run first, which every caller in
                // this class ensures.
                this.SortDirection = sortDirection;

                if (sortDirection == SysaVo.WinForms.Data.SortDirection.Ascending)
                {
                    return this.GetIntervalEndAscending(value);
                }
                else
                {
                    return this.GetIntervalEndDescending(value);
                }
            }

            // Create the displayable string that displays endpoints of the
            // interval defined by the field value "value", for the current
            // grouping, assuming it is being sorted in the direction specified
            // by "sortDirection".
            protected string GetIntervalTitle(T value, SortDirection sortDirection)
            {
                // Like the other two GetInterval methods, this also records the direction on the
                // grouping.
                this.SortDirection = sortDirection;

                if (sortDirection == SysaVo.WinForms.Data.SortDirection.Ascending)
                {
                    return this.GetIntervalTitleAscending(value);
                }
                else
                {
                    return this.GetIntervalTitleDescending(value);
                }
            }

            protected override GroupDefinition CreateGroupFromValue(object value, SortDirection sortDirection, SysaVo.WinForms.Internal.FormatStringExpander formatStringExpander, DataFieldCollection dataFields)
            {
                // A null result from the conversion sends the record into a title-only group with
                // no bounds.
                var v = ConversionFunction(value);

                if (v == null)
                {
                    // The expander passed in is discarded in both paths: here it is replaced with
                    // the null-group title, and below with the interval title.
                    formatStringExpander = new SysaVo.WinForms.Internal.FormatStringExpander(Resources.NullGroupTitle);
                    // The short constructor marks the group open-ended and leaves its start and
                    // end at default(T).
                    return new IntervalGroup(ConversionFunction, formatStringExpander, dataFields, OpenEndPoint, this);
                }

                T x = v.Value;
                // The start must be computed before the end and the title, so that a FirstRecord
                // origin is fixed before they are derived.
                T a = GetIntervalStart(x, sortDirection);
                T b = GetIntervalEnd(x, sortDirection);
                string title = GetIntervalTitle(x, sortDirection);

                formatStringExpander = new SysaVo.WinForms.Internal.FormatStringExpander(title);

                // MinValue and MaxValue of the grouping are copied into the group's lowerBound and
                // maxValue fields.
                return new IntervalGroup(a, b, ConversionFunction, sortDirection, formatStringExpander, dataFields, OpenEndPoint, MinValue, MaxValue, this);
            }

            protected override string DefaultTitle => Resources.IntervalGroupTitle;

            public int PrecisionDigits
            {
                get
                {
                    return precisionDigitsValue;
                }
                set
                {
                    precisionDigitsValue = value;
                }
            }

            public double Epsilon
            {
                get
                {
                    return epsilonValue;
                }
                set
                {
                    epsilonValue = value;
                }
            }

            int System.Collections.IComparer.Compare(object x, object y)
            {
                // Both operands go through the same conversion as grouping, so a value that
                // converts to null sorts with the null group, ahead of every non-null value.
                T? xValue = ConversionFunction(x);
                T? yValue = ConversionFunction(y);

                // Sort the nulls to the start of the dataset.

                if (xValue == null)
                {
                    if (yValue == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    if (yValue == null)
                    {
                        return 1;
                    }
                }

                // In FirstRecord mode raw values are compared. Going through GetIntervalStart here
                // would fix the origin from whichever value the sort happened to compare first.
                if (OriginMode == IntervalOriginMode.FirstRecord)
                {
                    return xValue.Value.CompareTo(yValue.Value);
                }

                // Values in the same interval compare equal. For example, with intervals starting
                // at 10 and 20, both 12 and 17 map to 10 and give 0. The call also stores
                // DataField.SortDirection on this grouping.
                return GetIntervalStart(xValue.Value, DataField.SortDirection).CompareTo(GetIntervalStart(yValue.Value, DataField.SortDirection));
            }

            static IntervalGrouping()
            {
                // The order sets the indices passed to propertyManager.Set: Origin 0, OriginMode
                // 1, OpenEndPoint 2. PrecisionDigits and Epsilon take 3 and 4.
                PropertyNames = new string[5] {
                    nameof(Origin),
                    nameof(OriginMode),
                    nameof(OpenEndPoint),
                    nameof(PrecisionDigits),
                    nameof(Epsilon)
                };
            }

            internal partial class IntervalGroup : GroupDefinition
            {
                /// <summary>
                /// lowerBound and maxValue hold the grouping's MinValue and MaxValue, passed in by
                /// the bounded constructor.
                /// </summary>
                private T lowerBound;
                private T maxValue;
                private ConversionFunction<T?> conversionFunction;
                /// <summary>
                /// True for groups built only by the short constructor, which CreateGroupFromValue
                /// uses for null values. The bounded constructor resets it to false.
                /// </summary>
                private bool isOpenEnded;
                private SortDirection sortDirection;
                private T startValue;
                private T endValue;
                private EndPoint openEndPointValue;

                #region Group Properties
                internal bool GetIsOpenEnded()
                {
                    return isOpenEnded;
                }

                internal void SetIsOpenEnded(bool value)
                {
                    isOpenEnded = value;
                }

                protected SortDirection GetSortDirection()
                {
                    return sortDirection;
                }

                protected void SetSortDirection(SortDirection value)
                {
                    sortDirection = value;
                }

                public T GetStart()
                {
                    return startValue;
                }

                private void SetStart(T value)
                {
                    startValue = value;
                }

                public T GetEnd()
                {
                    return endValue;
                }

                private void SetEnd(T value)
                {
                    endValue = value;
                }

                public EndPoint GetOpenEndPoint()
                {
                    return openEndPointValue;
                }

                public void SetOpenEndPoint(EndPoint value)
                {
                    openEndPointValue = value;
                }
                #endregion

                /// <summary>
                /// Builds a group without bounds. Start, end and direction keep their defaults, so
                /// GetStart and GetEnd return default(T).
                /// </summary>
                public IntervalGroup(ConversionFunction<T?> conversion, SysaVo.WinForms.Internal.FormatStringExpander formatStringExpander, DataFieldCollection dataFields, EndPoint openEndPoint, GroupMembershipBase groupMembership)
                    : base(formatStringExpander, dataFields, groupMembership)
                {
                    conversionFunction = conversion;
                    SetIsOpenEnded(true);
                    SetOpenEndPoint(openEndPoint);
                }

                /// <summary>
                /// Chains to the short constructor for the shared setup, then replaces its
                /// open-ended flag with false and adds the bounds and direction.
                /// </summary>
                public IntervalGroup(T start, T end, ConversionFunction<T?> conversion, SortDirection direction, SysaVo.WinForms.Internal.FormatStringExpander formatStringExpander, DataFieldCollection dataFields, EndPoint openEndPoint, T minimum, T maximum, GroupMembershipBase groupMembership)
                    : this(conversion, formatStringExpander, dataFields, openEndPoint, groupMembership)
                {
                    SetStart(start);
                    SetEnd(end);
                    SetIsOpenEnded(false);
                    SetSortDirection(direction);
                    lowerBound = minimum;
                    maxValue = maximum;
                }
            }
        }
    }
}
