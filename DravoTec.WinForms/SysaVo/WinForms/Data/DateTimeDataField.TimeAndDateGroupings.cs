/*
 * Groups date-time field values either by time of day or by calendar date. The equal-key groupings
 * turn each value into a key (ticks since midnight, or the date at midnight). They build one group
 * definition per key and give the query side a tree expression that computes the same key. The
 * fixed-size time interval grouping maps values to ticks since midnight for its base's interval
 * arithmetic. It then rewraps each interval group in a DateTimeGrouping, which strips the date
 * before membership tests and renders bounds as long time strings. In both equal-key group types a
 * null key forms its own group that matches only null values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace SysaVo.WinForms.Data;

public sealed partial class DateTimeDataField : DataField, SysaVo.WinForms.Internal.IPropertyManagerContainer
{
    public sealed partial class EqualTimeGrouping : EqualKeyGrouping<double, DateTime>
    {
        /// <summary>
        /// The key is the time of day in ticks, carried as a double. For example, 13:30 gives 13.5
        /// × 36,000,000,000 = 486,000,000,000 ticks, whatever the date.
        /// </summary>
        protected override double? GetKeyFromValue(DateTime value)
        {
            var timeSpan = value.TimeOfDay;
            return timeSpan.Ticks;
        }

        /// <summary>
        /// Grouping is reported as supported and is expressed as a TimeOfDate tree over the owning
        /// field, so the expression side keys on the same time of day that GetKeyFromValue
        /// computes.
        /// </summary>
        protected override Expressions.IGroupingExpression GetGroupExpression(IEnumerable<DataField>    dataFields,
                                                                              SortDirection sortDirection,
                                                                              out bool      supported)
        {
            supported = true;
            var treeGroupingExpression = new Expressions.TreeGroupingExpression();
            treeGroupingExpression.Tree = new Expressions.TimeOfDate((DateTimeDataField)DataField);
            return treeGroupingExpression;
        }

        private sealed class EqualTimeGroup : GroupDefinition
        {
            /// <summary>
            /// Null stands for the group of values that have no date-time. Otherwise it holds ticks
            /// since midnight, matching the keys from GetKeyFromValue.
            /// </summary>
            private double? keyTicks;

            public EqualTimeGroup(EqualKeyGrouping<double, DateTime> grouping,
                                  double? keyTicks,
                                  SysaVo.WinForms.Internal.FormatStringExpander formatStringExpander,
                                  DataFieldCollection dataFields,
                                  GroupMembershipBase groupMembership) : base(formatStringExpander, dataFields, groupMembership)
            {
                this.keyTicks = keyTicks;
            }

            /// <summary>
            /// The Key token renders the stored ticks as a TimeSpan, or the null-group title when
            /// there is no key. An item is created only if the expander did not pass one in. Every
            /// other token goes to the base.
            /// </summary>
            protected override void ExpandMacro(ref SysaVo.WinForms.Internal.FormatStringExpander.IRenderableItem item, SysaVo.WinForms.Internal.FormatStringExpander.Token token, CultureInfo cultureInfo)
            {
                switch (token.Value)
                {
                    case "Key":
                        if (item is null)
                        {
                            item = new SysaVo.WinForms.Internal.FormatStringExpander.TextItem();
                        }

                        item.Value = keyTicks.HasValue ? ExpandFormat(new TimeSpan((long)keyTicks.Value)) : Resources.NullGroupTitle;
                        break;
                    default:
                        base.ExpandMacro(ref item, token, cultureInfo);
                        break;
                }
            }

            /// <summary>
            /// A null or non-DateTime value belongs only to the null-key group, and a keyed group
            /// never accepts one. The long tick count is compared with the double key exactly,
            /// because ticks within a day stay far below 2^53.
            /// </summary>
            public override bool Belongs(object value)
            {
                var @object = value as DateTime?;
                if (!@object.HasValue)
                {
                    return !keyTicks.HasValue;
                }

                if (!keyTicks.HasValue)
                {
                    return false;
                }

                return keyTicks.Value == @object.Value.TimeOfDay.Ticks;
            }
        }
    }

    public sealed class EqualDateGrouping : EqualKeyGrouping<DateTime, DateTime>
    {
        /// <summary>
        /// The title is just the Key macro, which ExpandMacro fills with the short date string.
        /// </summary>
        protected override string DefaultTitle => "{Key}";

        /// <summary>
        /// Both sides are cut to their date before comparing, so 08:00 and 17:00 on the same day
        /// compare as 0. Nulls sort first: null against a date gives -1, a date against null gives
        /// 1, and two nulls give 0.
        /// </summary>
        protected override int CompareObjects(object x, object y)
        {
            DateTime? xDate = x as DateTime?;
            DateTime? yDate = y as DateTime?;
            if (xDate != null)
            {
                xDate = xDate.Value.Date;
            }

            if (yDate != null)
            {
                yDate = yDate.Value.Date;
            }

            if (xDate == null)
            {
                return yDate == null ? 0 : -1;
            }

            if (yDate == null)
            {
                return 1;
            }

            return xDate.Value.CompareTo(yDate.Value);
        }

        /// <summary>
        /// Truncating to Date makes every time on one calendar day share a key at midnight.
        /// </summary>
        protected override DateTime? GetKeyFromValue(DateTime value)
        {
            return value.Date;
        }

        protected override GroupDefinition CreateGroupFromKey(DateTime? key, SortDirection sortDirection, SysaVo.WinForms.Internal.FormatStringExpander formatStringExpander, DataFieldCollection dataFields)
        {
            // The shared expander is parsed before cloning. Each group then receives its own
            // expander instance rather than the one the grouping holds.
            formatStringExpander.ParseXmlIfNeeded();
            formatStringExpander = (SysaVo.WinForms.Internal.FormatStringExpander)((ICloneable)formatStringExpander).Clone();

            return new DateGroupDefinition(key, formatStringExpander, dataFields, this);
        }

        protected override Expressions.IGroupingExpression GetGroupExpression(IEnumerable<DataField>    dataFields,
                                                                              SortDirection sortDirection,
                                                                              out bool      supported)
        {
            // The query-side counterpart of GetKeyFromValue is a DateOfDateTime tree over the
            // owning field, so both sides group on the date alone.
            supported = true;
            var treeGroupingExpression = new Expressions.TreeGroupingExpression();
            treeGroupingExpression.Tree = new Expressions.DateOfDateTime((DateTimeDataField)DataField);
            return treeGroupingExpression;
        }

        private sealed class DateGroupDefinition : GroupDefinition
        {
            private DateTime? dateKey;

            public DateGroupDefinition(DateTime? dateKey,
                         SysaVo.WinForms.Internal.FormatStringExpander formatStringExpander,
                         DataFieldCollection dataFields,
                         GroupMembershipBase groupMembership) : base(formatStringExpander, dataFields, groupMembership)
            {
                this.dateKey = dateKey;
            }

            protected override void ExpandMacro(ref SysaVo.WinForms.Internal.FormatStringExpander.IRenderableItem item, SysaVo.WinForms.Internal.FormatStringExpander.Token token, CultureInfo cultureInfo)
            {
                switch (token.Value)
                {
                    case "Key":
                        if (item is null)
                        {
                            item = new SysaVo.WinForms.Internal.FormatStringExpander.TextItem();
                        }

                        // ToShortDateString formats with the current culture.
                        item.Value = dateKey.HasValue ? dateKey.Value.Date.ToShortDateString() : Resources.NullGroupTitle;
                        break;
                    default:
                        base.ExpandMacro(ref item, token, cultureInfo);
                        break;
                }
            }

            /// <summary>
            /// This follows the same null rules as the time group. A non-null value matches when
            /// its date, with the time dropped, equals the key.
            /// </summary>
            public override bool Belongs(object value)
            {
                var @object = value as DateTime?;
                if (!@object.HasValue)
                {
                    return !dateKey.HasValue;
                }

                if (!dateKey.HasValue)
                {
                    return false;
                }

                return dateKey.Value == @object.Value.Date;
            }
        }
    }

    public sealed class FixedSizeTimeIntervalGrouping : FixedSizeIntervalGrouping
    {
        /// <summary>
        /// Subtracting the date's ticks leaves ticks since midnight. For example, 06:15 on any day
        /// becomes 225,000,000,000.
        /// </summary>
        protected override double ToNumeric(DateTime value)
        {
            var date = value.Date;
            return value.AddTicks(-date.Ticks).Ticks;
        }

        /// <summary>
        /// Negative numbers are wrapped forward by one day, so -36,000,000,000 (one hour before
        /// midnight) becomes 23:00. The result is a DateTime on the first day of the calendar whose
        /// ticks equal the time of day.
        /// </summary>
        protected override DateTime FromNumeric(double value)
        {
            if (value < 0.0)
                value += TimeSpan.TicksPerDay;
            return new DateTime((long)value);
        }

        protected override Expressions.IOperand<double> OriginNumericOperandProtected
        {
            get
            {
                // The origin is reduced to its time of day in ticks, the same mapping ToNumeric
                // applies to values, so intervals line up with it.
                var origin = Origin;
                return (Expressions.NumericLeaf)origin.AddTicks(-Origin.Date.Ticks).Ticks;
            }
        }

        protected override Expressions.IOperand<double> TOperandToNumeric(Expressions.IOperand<DateTime> operand)
        {
            // This is the expression-tree form of ToNumeric. A null operand yields a null number;
            // otherwise it yields the ticks of the operand's time of day.
            return new Expressions.NumericCondition()
            {
                TestCondition = new Expressions.DateTimeIsNull(operand),
                TrueExpression = new Expressions.NumericLeaf() { Value = null },
                FalseExpression = new Expressions.DateTimeTicks(new Expressions.TimeOfDate(operand)),
            };
        }

        protected override GroupDefinition CreateGroupFromValue(object value, SortDirection sortDirection, SysaVo.WinForms.Internal.FormatStringExpander formatStringExpander, DataFieldCollection dataFields)
        {
            // The base interval group is rebuilt as a DateTimeGrouping, keeping its expander and
            // end point. An open-ended group keeps only its end point. A bounded group also
            // carries start, end, sort direction and the min and max values.
            var intervalGroup = (IntervalGrouping<DateTime>.IntervalGroup)base.CreateGroupFromValue(value, sortDirection, formatStringExpander, dataFields);
            if (intervalGroup.GetIsOpenEnded())
                return new DateTimeGrouping(ConversionFunction, intervalGroup.FormatStringExpander, dataFields, intervalGroup.GetOpenEndPoint(), this);
            return new DateTimeGrouping(intervalGroup.GetStart(), intervalGroup.GetEnd(), ConversionFunction, sortDirection, intervalGroup.FormatStringExpander, dataFields, intervalGroup.GetOpenEndPoint(), MinValue, MaxValue, this);
        }

        public FixedSizeTimeIntervalGrouping() { }

        public new TimeSpan Size
        {
            get => base.Size;
            set
            {
                // The accepted range lies strictly between zero and one day, which is
                // 864,000,000,000 ticks (TimeSpan.TicksPerDay). So 15 minutes is accepted, while
                // zero or a full 24 hours throws.
                if (value.Ticks <= 0L)
                    throw new Exception("Interval Size must be less than a day");
                if (value.Ticks >= 864000000000L)
                    throw new Exception("Interval Size must be less than a day");
                base.Size = value;
            }
        }

        protected override Control GetInputControlsInternal()
        {
            // The returned editor is bound to this grouping through GroupMembership.
            return new DateTimeFixedSizeTimeIntervalControl() { GroupMembership = this };
        }
    }

    private sealed class DateTimeGrouping : IntervalGrouping<DateTime>.IntervalGroup
    {
        public DateTimeGrouping(DateTime start, DateTime end, ConversionFunction<DateTime?> conversionFunction, SortDirection sortDirection, SysaVo.WinForms.Internal.FormatStringExpander formatStringExpander, DataFieldCollection dataFields, EndPoint endPoint, DateTime minValue, DateTime maxValue, GroupMembershipBase groupMembership) : base(start, end, conversionFunction, sortDirection, formatStringExpander, dataFields, endPoint, minValue, maxValue, groupMembership)
        {
        }

        public DateTimeGrouping(ConversionFunction<DateTime?> conversionFunction, SysaVo.WinForms.Internal.FormatStringExpander formatStringExpander, DataFieldCollection dataFields, EndPoint endPoint, GroupMembershipBase groupMembership) : base(conversionFunction, formatStringExpander, dataFields, endPoint, groupMembership)
        {
        }

        /// <summary>
        /// The date is removed before the base test so values compare against bounds made by
        /// FromNumeric, which all sit on the first calendar day. A null or non-DateTime value is
        /// passed on as null.
        /// </summary>
        public override bool Belongs(object value)
        {
            var dateTime = value as DateTime?;
            if (dateTime.HasValue)
                dateTime = dateTime.Value.AddTicks(-dateTime.Value.Date.Ticks);
            return base.Belongs(dateTime);
        }

        /// <summary>
        /// In descending order From and To swap bounds, so From always names the bound reached
        /// first in display order. Bounds are shown as long time strings in the current culture.
        /// Any other token leaves item as passed in.
        /// </summary>
        protected override void ExpandMacro(ref SysaVo.WinForms.Internal.FormatStringExpander.IRenderableItem item, SysaVo.WinForms.Internal.FormatStringExpander.Token token, CultureInfo cultureInfo)
        {
            string boundText = null;
            switch (token.Value)
            {
                case "From":
                    boundText = GetSortDirection() == SortDirection.Ascending
                        ? ExpandFormat(GetStart().ToLongTimeString())
                        : ExpandFormat(GetEnd().ToLongTimeString());
                    break;
                case "To":
                    boundText = GetSortDirection() == SortDirection.Ascending
                        ? ExpandFormat(GetEnd().ToLongTimeString())
                        : ExpandFormat(GetStart().ToLongTimeString());
                    break;
            }

            if (boundText == null)
                return;

            if (item is null)
                item = new SysaVo.WinForms.Internal.FormatStringExpander.TextItem();
            item.Value = boundText;
        }
    }

    public sealed partial class VariableSizeTimeIntervalGrouping : VariableSizeIntervalGrouping
    {
        /// <summary>
        /// The default DateTime is tick zero, which matches midnight on the day used for time-only
        /// values.
        /// </summary>
        protected override DateTime MinValue => new DateTime();
    }
}
