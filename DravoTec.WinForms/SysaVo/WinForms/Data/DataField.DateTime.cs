/*
 * Defines the options and grouping rules for a date/time data field. Two enums choose which part
 * of a value is shown and how finely it is stored. Nested grouping classes bucket nullable
 * DateTime values, and one of them groups by time of day. The static GroupMemberships class is the
 * single entry point for getting a grouping: every property there builds a fresh instance and sets
 * its display name from Resources, and two of them also set a starting interval size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
	public sealed partial class DateTimeDataField : DataField, IPropertyManagerContainer
	{
		#region Nested types

		/// <summary>
		/// Selects whether the field holds a date, a time, or both.
		/// </summary>
		public enum DateTimeContent
		{
			Date = 0,
			Time = 1,
			DateTime = 2
		}

		/// <summary>
		/// Ordered from finest to coarsest, so a higher value means a coarser unit.
		/// </summary>
		public enum DateTimePrecision
		{
			Millisecond = 0,
			Second = 1,
			Minute = 2,
			Hour = 3,
			Day = 4,
			Month = 5,
			Year = 6,

			/// <summary>
			/// An alias with the same value as Minute, so comparing against Default cannot tell it
			/// apart from Minute.
			/// </summary>
			Default = 2
		}

		private static class DateTimeLevels
		{
			public const int First2 = 0;
			public const int Second2 = 1;
			public const int Third = 2;
			public const int Fourth = 3;
		}

		#region Built-in group definitions

		/// <summary>
		/// Groups values that are equal, over nullable DateTime, so null values take part in
		/// grouping.
		/// </summary>
		internal class EqualValueGrouping : DataField.EqualValueGrouping<DateTime?> 
		{ }

		internal class ConstantGrouping : DataField.ConstantGrouping<DateTime?>
		{ }

		public sealed partial class VariableSizeTimeIntervalGrouping :
			VariableSizeIntervalGrouping
		{
			protected override DateTime MaxValue
			{
				get { return new DateTime(863999999999L); }
			}

			/// <summary>
			/// Reduces a value to ticks since its own midnight, so only the time of day matters.
			/// For example, 06:00 on any date gives 216,000,000,000.
			/// </summary>
			protected override double ToNumeric(DateTime value)
			{
				return value.Ticks - value.Date.Ticks;
			}

			/// <summary>
			/// Applies the same since-midnight reduction to Origin, so the origin and the grouped
			/// values are measured on one scale.
			/// </summary>
			protected override IOperand<double> OriginNumericOperandProtected
			{
				get { return (NumericLeaf)(double)(Origin.Ticks - Origin.Date.Ticks); }
			}

			/// <summary>
			/// Builds an expression from nested operand nodes instead of computing a number
			/// directly. This lets the conversion be evaluated later as part of an expression.
			/// </summary>
			protected override IOperand<double> TOperandToNumeric(IOperand<DateTime> operand)
			{ return new DateTimeTicks(new TimeOfDate(operand)); }

			/// <summary>
			/// Lets the base class build the interval first, then rebuilds it as a
			/// DateTimeGrouping. The cast throws InvalidCastException if the base returns any other
			/// group type.
			/// </summary>
			protected override GroupDefinition CreateGroupFromValue(object value,
				SortDirection sortDirection, FormatStringExpander formatStringExpander,
				DataFieldCollection dataFields)
			{
				IntervalGrouping<DateTime>.IntervalGroup result = (IntervalGrouping<DateTime>.IntervalGroup)base.CreateGroupFromValue(value, sortDirection, formatStringExpander, dataFields);
				// An open-ended interval has no start or end. It keeps only its open end point,
				// and this path passes no sort direction.
				if (result.GetIsOpenEnded())
					return new DateTimeGrouping(this.ConversionFunction,
						result.FormatStringExpander, dataFields, result.GetOpenEndPoint(), this);
				// A closed interval passes its start, its end and the MinValue/MaxValue bounds
				// along with the open end point.
				return new DateTimeGrouping(result.GetStart(), result.GetEnd(),
					this.ConversionFunction, sortDirection, result.FormatStringExpander, dataFields,
					result.GetOpenEndPoint(), MinValue, MaxValue, this);
			}

			/// <summary>
			/// Binds this grouping to a new editor control before returning it, so the control
			/// works on this instance.
			/// </summary>
			protected override System.Windows.Forms.Control GetInputControlsInternal()
			{
				DateTimeVariableSizeTimeIntervalGroupMembershipUserControl result = new DateTimeVariableSizeTimeIntervalGroupMembershipUserControl();
				result.SetGroupMembership(this);
				return result;
			}
		}

		#endregion

		#region Built-in group memberships

		/// <summary>
		/// Returns a new object on each access. Callers can therefore change Name or Size without
		/// affecting other users.
		/// </summary>
		public static class GroupMemberships
		{
			public static DataField.EqualValueGrouping<DateTime?> EqualValue
			{
				get
				{
					EqualValueGrouping result = new EqualValueGrouping();
					result.Name = Resources.DateTimeEqualValueGrouping;
					return result;
				}
			}

			public static EqualTimeGrouping EqualTime
			{
				get
				{
					EqualTimeGrouping result = new EqualTimeGrouping();
					result.Name = Resources.DateTimeEqualTimeGrouping;
					return result;
				}
			}

			public static EqualDateGrouping EqualDate
			{
				get
				{
					EqualDateGrouping result = new EqualDateGrouping();
					result.Name = Resources.DateTimeEqualDateGrouping;
					return result;
				}
			}

			public static FixedSizeTimeIntervalGrouping FixedSizeTimeInterval
			{
				get
				{
					FixedSizeTimeIntervalGrouping result = new FixedSizeTimeIntervalGrouping();
					// One millisecond is the starting size here. The caller can replace it after
					// getting the instance.
					result.Size = TimeSpan.FromMilliseconds(1);
					result.Name = Resources.FixedSizeTimeIntervalGrouping;
					return result;
				}
			}

			public static VariableSizeTimeIntervalGrouping VariableSizeTimeInterval
			{
				get
				{
					VariableSizeTimeIntervalGrouping result = new VariableSizeTimeIntervalGrouping();
					result.Name = Resources.VariableSizeTimeIntervalGrouping;
					return result;
				}
			}

			public static YearGroupMembership Year
			{
				get
				{
					YearGroupMembership result = new YearGroupMembership();
					result.Name = Resources.YearGroupMembership;
					return result;
				}
			}

			public static MonthGroupMembership Month
			{
				get
				{
					MonthGroupMembership result = new MonthGroupMembership();
					result.Name = Resources.MonthGroupMembership;
					return result;
				}
			}

			public static DayOfMonthGroupMembership DayOfMonth
			{
				get
				{
					DayOfMonthGroupMembership result = new DayOfMonthGroupMembership();
					result.Name = Resources.DayOfMonth;
					return result;
				}
			}

			public static WeekGroupMembership Week
			{
				get
				{
					WeekGroupMembership result = new WeekGroupMembership();
					result.Name = Resources.WeekGroupMembership;
					return result;
				}
			}

			public static DayOfWeekGroupMembership DayOfWeek
			{
				get
				{
					DayOfWeekGroupMembership result = new DayOfWeekGroupMembership();
					result.Name = Resources.DayOfWeekGroupMembership;
					return result;
				}
			}

			public static FixedSizeIntervalGrouping FixedSizeInterval
			{
				get
				{
					FixedSizeIntervalGrouping result = new FixedSizeIntervalGrouping();
					// This date-interval grouping starts at one day, unlike the one-millisecond
					// time-interval grouping above.
					result.Size = TimeSpan.FromDays(1);
					result.Name = Resources.FixedSizeIntervalGrouping;
					return result;
				}
			}

			public static VariableSizeIntervalGrouping VariableSizeInterval
			{
				get
				{
					VariableSizeIntervalGrouping result = new VariableSizeIntervalGrouping();
					result.Name = Resources.VariableSizeIntervalGrouping;
					return result;
				}
			}

			public static OutlookIntervalGrouping Outlook
			{
				get
				{
					OutlookIntervalGrouping result = new OutlookIntervalGrouping();
					result.Name = Resources.OutlookIntervalGrouping;
					return result;
				}
			}

			public static DataField.ConstantGrouping<DateTime?> Constant
			{
				get
				{
					ConstantGrouping result = new ConstantGrouping();
					result.Name = Resources.ConstantIntervalGrouping;
					return result;
				}
			}
		}

		#endregion

		#endregion
	}
}
