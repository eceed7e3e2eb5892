/*
 * Supplies the `DateTimeDataField` groupings by time of day, day of week and day of month, plus
 * the `OutlookIntervalGrouping` interval scheme. The equal-key groupings turn each `DateTime` into
 * a key: its time, its weekday number or its day of the month. They build groups around that key
 * with a cloned format-string expander, and they turn filters and group expressions into trees of
 * `DateTime` and numeric operands. The day-of-week group also stores a sample date, which its
 * `{Name}` macro prints as a localized weekday. `OutlookIntervalGrouping` builds a chronological
 * run of intervals from an origin that is computed at construction and ends with today. For any
 * sort other than ascending, it reverses that run and moves the origin to the current time.
 */
using System;
using System.Collections.Generic;
using ComponentModel = System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Security.Permissions;
using System.Windows.Forms;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;
using Math = System.Math;
using System.Globalization;
using System.Collections;
using Set = System.Collections.Generic.ISet<object>;

namespace SysaVo.WinForms.Data {
    /// <summary>
    /// Represents a data field that can be used for displaying date, time or date/time values. The underlying source
    /// data values can be of any type that can be converted to a <see cref="System.DateTime"/> value.
    /// </summary>
    public sealed partial class DateTimeDataField : DataField, IPropertyManagerContainer {
        public sealed partial class EqualTimeGrouping : DataField.EqualKeyGrouping<double, DateTime> {
            /// <summary>
            /// The title shows only the group's key.
            /// </summary>
            protected override string DefaultTitle {
                get { return "{Key}"; }
            }

            /// <summary>
            /// Orders values by time of day alone, so 10:00 on one day sorts after 09:00 on any
            /// later day. Because `as` yields null for a null or non-`DateTime` argument, such an
            /// argument sorts before every time, and two of them compare equal.
            /// </summary>
            protected override int CompareObjects(object x, object y) {
                DateTime? a = x as DateTime?;
                DateTime? b = y as DateTime?;

                if (a != null) a = a.Value.AddTicks(-a.Value.Date.Ticks); // Discard the date part of the DateTime struct
                if (b != null) b = b.Value.AddTicks(-b.Value.Date.Ticks); // Discard the date part of the DateTime struct

                // `DateTime.CompareTo(object)` returns 1 when `b` is null; the negated call below
                // keeps a null `a` below a non-null `b`.
                if (a != null) return a.Value.CompareTo(b);
                if (b != null) return -b.Value.CompareTo(a);

                return 0;
            }

            protected override DataField.GroupDefinition CreateGroupFromKey(
                Nullable<double> key, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields
            ) {
                // The grouping is passed twice, once as the owning grouping and once as the
                // membership.
                return new EqualTimeGroup(this, key, formatStringExpander, dataFields, this);
            }
        }

        /// <summary>
        /// Represents a way to group <see cref="DataRow"/> objects so that those whose underlying <see cref='DateTimeDataField'/>
        /// values represent the same day of the week will be collected into a seperate group.
        /// </summary>
        public sealed class DayOfWeekGroupMembership : DataField.EqualKeyGrouping<int, DateTime> {
            /// <summary>
            /// Group whose `{Name}` macro prints the weekday of a representative date instead of
            /// the numeric key.
            /// </summary>
            private sealed class DayOfWeekGroup : DateTimeDataField.DateTimeGroup {
                /// <summary>
                /// Set only in `CreateGroupFromValue`; a group made through `CreateGroupFromKey`
                /// leaves it null.
                /// </summary>
                private Nullable<DateTime> groupDate;

                public DayOfWeekGroup(EqualKeyGrouping<int, DateTime> grouping, Nullable<int> key, FormatStringExpander formatStringExpander, DataFieldCollection dataFields, DataField.GroupMembershipBase membership) : base(grouping, key, formatStringExpander, dataFields, membership) {}

                public Nullable<DateTime> GroupDate {
                    get { return this.groupDate; }
                    set { this.groupDate = value; }
                }

                protected override void ExpandMacro(ref FormatStringExpander.IRenderableItem item, FormatStringExpander.Token token, CultureInfo culture) {
                    // With a date, `{Name}` becomes the culture's full weekday name, for example
                    // "Wednesday" under en-US. Without one it becomes the null-group title. If no
                    // item was passed in, one is created and handed back through the `ref`
                    // parameter.
                    if (token.Value == "Name") {
                        if (item == null) {
                            item = new FormatStringExpander.TextItem();
                        }
                        // See GetKeyFromValue() and notice that key is 0 on sunday and 6 on saturday
                        item.Value = (this.GroupDate)!=null ? this.GroupDate.Value.ToString("dddd", culture) : Resources.NullGroupTitle;
                    } else {
                        // Every macro other than `Name` is expanded by the base group.
                        base.ExpandMacro(ref item, token, culture);
                    }
                }
            }
            
            private DayOfWeekGroupMembership.DayOfWeekGroup CreateDayOfWeekGroup(
                Nullable<int> key, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields
            ) {
                // Parsing runs on the caller's expander before cloning, and the new group receives
                // the object returned by `Clone`, not the caller's instance.
                formatStringExpander.ParseXmlIfNeeded();
                formatStringExpander = (FormatStringExpander)((ICloneable)formatStringExpander).Clone();
                return new DayOfWeekGroupMembership.DayOfWeekGroup(this, key, formatStringExpander, dataFields, this);
            }

            /// <summary>
            /// Extends the base macro set with `Name`, which the `{Name}` default title depends on.
            /// </summary>
            protected override System.Collections.Generic.ICollection<string> GetMacros() {
                ICollection<string> val = base.GetMacros();
                val.Add("Name");
                return val;
            }

            protected override DataField.GroupDefinition CreateGroupFromValue(
                object value, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields
            ) {
                Nullable<int> key = this.GetKeyFromValue(value);
                DayOfWeekGroupMembership.DayOfWeekGroup definition = this.CreateDayOfWeekGroup(key, sortDirection, formatStringExpander, dataFields);
                // The unboxing cast accepts a boxed `DateTime` or null; a value of any other type
                // throws `InvalidCastException`.
                definition.GroupDate = (Nullable<DateTime>)value;
                return definition;
            }
            
            /// <summary>
            /// Builds the per-row tree. A null field value evaluates to `TrueExpression`; any other
            /// value evaluates to the day of week of the field's own leaf operand.
            /// </summary>
            protected override IGroupingExpression GetGroupExpression(IEnumerable<DataField> dataFields, SortDirection sortDirection, out bool supported) {
                TreeGroupingExpression theReturn = new TreeGroupingExpression();

                NumericCondition nullCheck = new NumericCondition {
                    TestCondition = new DateTimeEqual {
                        LeftHandOperand = new DateTimeLeaf { Value = (DateTimeDataField)DataField },
                        RightHandOperand = new DateTimeLeaf { Value = null }
                    },
                    FalseExpression = new DateTimeDayOfWeek { Operand = (IOperand<DateTime>)DataField.CreateLeafOperand() }
                };

                // With `AssumeValue` and a `NullValue` set, null rows get the weekday of
                // `NullValue` and so fall into that weekday's group. In that case `NullValue` must
                // be a boxed `DateTime`, or the cast throws.
                if (DataField.NullUsage == NullUsage.AssumeValue && DataField.NullValue != null) {
                    nullCheck.TrueExpression = new DateTimeDayOfWeek {
                        Operand = new DateTimeLeaf {
                            Value = ((Nullable<DateTime>)DataField.NullValue).GetValueOrDefault()
                        }
                    };
                }
                else {
                    // Without an assumed value, null rows evaluate to a null number, which keeps
                    // them apart from the seven weekday keys.
                    nullCheck.TrueExpression = new NumericLeaf { Value = null };
                }

                theReturn.Tree = nullCheck;
                // Set to true unconditionally, since both branches above produce an expression.
                supported = true;
                return theReturn;
            }

            /// <summary>
            /// Matches rows on the same weekday as `right.Value`, using the same key as grouping; a
            /// Wednesday operand compares against 3. `left` must be a `DateTimeLeaf`, or the cast
            /// throws.
            /// </summary>
            protected override IOperand<bool> CreateFilterConditionInternal(ILeafOperand left, ILeafOperand right) {
                NumericLeaf leaf = new NumericLeaf();
                leaf.Value = (double)this.GetKeyFromValue(right.Value).Value;

                return new NumericEqual(
                    new DateTimeDayOfWeek((DateTimeLeaf)left),
                    leaf
                );
            }

            /// <summary>
            /// Follows the .NET `DayOfWeek` numbering: Sunday is 0 and Saturday is 6.
            /// </summary>
            protected override Nullable<int> GetKeyFromValue(DateTime value) {
                return (int)value.DayOfWeek;
            }

            protected override DataField.GroupDefinition CreateGroupFromKey(
                Nullable<int> key, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields
            ) {
                return this.CreateDayOfWeekGroup(key, sortDirection, formatStringExpander, dataFields);
            }

            /// <summary>
            /// Titles show the localized weekday name rather than the number 0 to 6.
            /// </summary>
            protected override string DefaultTitle {
                get { return "{Name}"; }
            }
        }

        /// <summary>
        /// Represents a way to group <see cref="DataRow"/> objects so that those whose underlying <see cref='DateTimeDataField'/>
        /// values represent the same day of the month will be collected into a seperate group.
        /// </summary>
        public sealed partial class DayOfMonthGroupMembership : DataField.EqualKeyGrouping<int, DateTime> {
            /// <summary>
            /// Compares the left leaf's day of the month with the day number of `right.Value`,
            /// converted to a double; a value on the fifteenth gives 15.
            /// </summary>
            protected override IOperand<bool> CreateFilterConditionInternal(ILeafOperand left, ILeafOperand right) {
                NumericLeaf leaf = new NumericLeaf();
                leaf.Value = (double)this.GetKeyFromValue(right.Value).Value;

                return new NumericEqual(
                    new DateTimeDayOfMonth((DateTimeLeaf)left),
                    leaf
                );
            }

            /// <summary>
            /// Keys run from 1 to 31, so the fifteenth of every month and year falls into the same
            /// group.
            /// </summary>
            protected override Nullable<int> GetKeyFromValue(DateTime value) {
                return value.Day;
            }

            protected override DataField.GroupDefinition CreateGroupFromKey(
                Nullable<int> key, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields
            ) {
                // Uses the same parse-then-clone steps as the day-of-week groups, but builds a
                // plain `DateTimeGroup` that has no `Name` macro.
                formatStringExpander.ParseXmlIfNeeded();
                formatStringExpander = (FormatStringExpander)((ICloneable)formatStringExpander).Clone();
                return new DateTimeDataField.DateTimeGroup(this, key, formatStringExpander, dataFields, this);
            }

            /// <summary>
            /// The title is the day number itself, for example 15.
            /// </summary>
            protected override string DefaultTitle {
                get { return "{Key}"; }
            }
        }

        /// <summary>
        /// Represents a grouping scheme where the intervals form pretty much the same picture as the Microsoft Outlook(tm)
        /// builtin 'Date' filter.
        /// </summary>
        public class OutlookIntervalGrouping : VariableSizeIntervalGrouping {
            /// <summary>
            /// Matches the total length of the six fixed intervals, 3 × 30 + 3 × 7 = 111 days. An
            /// origin that far before the latest Sunday makes those intervals end exactly where
            /// that Sunday begins.
            /// </summary>
            private const int WeekStartOffset = 111;

            /// <summary>
            /// Intervals are added oldest first, so their sizes laid end to end from `Origin` must
            /// add up to the time from `Origin` to now.
            /// </summary>
            public OutlookIntervalGrouping() {
                this.LowerGroupTitle = Resources.OutlookIntervalLowerGroupTitle;
                this.UpperGroupTitle = Resources.OutlookIntervalUpperGroupTitle;

                IntervalDefinition<TimeSpan> definition;

                // Add static intervals at the start of the collection...
                DayOfWeek today = DateTime.Today.DayOfWeek;
                // These "month" intervals are fixed 30-day spans, not calendar months.
                Intervals.Add(new IntervalDefinition<TimeSpan> { Title = Resources.OutlookIntervalThreeMonthsAgo, Size = new TimeSpan(30, 0, 0, 0) });
                Intervals.Add(new IntervalDefinition<TimeSpan> { Title = Resources.OutlookIntervalTwoMonthsAgo, Size = new TimeSpan(30, 0, 0, 0) });
                Intervals.Add(new IntervalDefinition<TimeSpan> { Title = Resources.OutlookIntervalLastMonth, Size = new TimeSpan(30, 0, 0, 0) });
                Intervals.Add(new IntervalDefinition<TimeSpan> { Title = Resources.OutlookIntervalThreeWeeksAgo, Size = new TimeSpan(7, 0, 0, 0) });
                Intervals.Add(new IntervalDefinition<TimeSpan> { Title = Resources.OutlookIntervalTwoWeeksAgo, Size = new TimeSpan(7, 0, 0, 0) });
                Intervals.Add(new IntervalDefinition<TimeSpan> { Title = Resources.OutlookIntervalLastWeek, Size = new TimeSpan(7, 0, 0, 0) });

                // Add day names...
                for (int i = 0; i < (int)today - 1; i++) {
                    // The loop runs `(int)today - 1` times, starting at Sunday. On Wednesday (3)
                    // it adds Sunday and Monday, leaving Tuesday to Yesterday; on Sunday or Monday
                    // it adds nothing.
                    Intervals.Add(definition = new IntervalDefinition<TimeSpan> { Size = new TimeSpan(1, 0, 0, 0) });
                    // `i` starts at 0, which is `DayOfWeek.Sunday`, so the first interval added is
                    // titled Sunday.
                    switch ((DayOfWeek)i) {
                        case DayOfWeek.Monday:
                            definition.Title = Resources.OutlookIntervalMonday;
                            break;
                        case DayOfWeek.Tuesday:
                            definition.Title = Resources.OutlookIntervalTuesday;
                            break;
                        case DayOfWeek.Wednesday:
                            definition.Title = Resources.OutlookIntervalWednesday;
                            break;
                        case DayOfWeek.Thursday:
                            definition.Title = Resources.OutlookIntervalThursday;
                            break;
                        case DayOfWeek.Friday:
                            definition.Title = Resources.OutlookIntervalFriday;
                            break;
                        case DayOfWeek.Saturday:
                            definition.Title = Resources.OutlookIntervalSaturday;
                            break;
                        case DayOfWeek.Sunday:
                            definition.Title = Resources.OutlookIntervalSunday;
                            break;
                    }
                }

                // Yesterday is added Monday through Saturday. On Sunday, Saturday is already the
                // last day of the Last week interval.
                if (today > DayOfWeek.Sunday) {
                    Intervals.Add(new IntervalDefinition<TimeSpan> { Title = Resources.OutlookIntervalYesterday, Size = new TimeSpan(1, 0, 0, 0) });
                }

                //...and that little group we use to highlight today
                Intervals.Add(new IntervalDefinition<TimeSpan> { Title = Resources.OutlookIntervalToday, Size = DateTime.Now - DateTime.Today });

                // Counts back `DayOfWeek` days plus 111. On Wednesday that is 3 + 111 = 114 days:
                // 90 + 21 fixed days plus Sunday, Monday and Yesterday. The last day interval
                // therefore ends at midnight today, and Today runs from midnight to the moment of
                // construction.
                this.Origin = DateTime.Today - new TimeSpan((int)DateTime.Today.DayOfWeek + OutlookIntervalGrouping.WeekStartOffset, 0, 0, 0);
            }

            /// <summary>
            /// Ascending keeps the constructor's chronological layout. Any other direction anchors
            /// the origin at the current time and reverses the interval order. `IntervalsReversed`
            /// stops repeated calls with the same direction from flipping the order again.
            /// </summary>
            protected override void MatchOriginAndIntervalOrderWithSortDirection(SortDirection sortDirection) {
                switch (sortDirection) {
                    case SortDirection.Ascending:
                        if (this.IntervalsReversed) {
                            // Recomputes the week-based origin from the current clock before
                            // restoring the original order.
                            this.Origin = DateTime.Today - new TimeSpan((int)DateTime.Today.DayOfWeek + OutlookIntervalGrouping.WeekStartOffset, 0, 0, 0);
                            this.ReverseIntevals(false);
                        }
                        break;
                    default:
                        if (!this.IntervalsReversed) {
                            // The reversed intervals are measured backward from this moment, so
                            // the Today interval lies next to the origin.
                            this.Origin = DateTime.Now;
                            this.ReverseIntevals(true);
                        }
                        break;
                }
            }

            /// <summary>
            /// The returned panel has no child controls.
            /// </summary>
            protected override Control GetInputControlsInternal() {
                Panel panel = new Panel();

                return panel;
            }
        }
    }
}
