using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
	public sealed partial class DateTimeDataField
	{
		/// <summary>
		/// The group of the date and time values whose key (year, month, week ...) is <see cref="GetKey"/>.
		/// </summary>
		partial class DateTimeGroup
		{
			private readonly EqualKeyGrouping<int, DateTime> grouping;
			private readonly int? key;

			public DateTimeGroup(EqualKeyGrouping<int, DateTime> grouping, int? key, FormatStringExpander formatStringExpander, DataFieldCollection dataFields, GroupMembershipBase membership)
				: base(formatStringExpander, dataFields, membership)
			{
				this.grouping = grouping;
				this.key = key;
			}

			public int? GetKey()
			{
				return key;
			}

			/// <summary>
			/// A value belongs to the group when the grouping gives it the group's key.
			/// </summary>
			public override bool Belongs(object value)
			{
				return EqualKeyGrouping<int, DateTime>.Compare(grouping.GetKeyFromValue(value), key) == 0;
			}
		}

		/// <summary>
		/// A week group; besides "Key" its title can show the week as "Name" (e.g. "Week 2") and "FullName" (with the
		/// month and year that were not merged).
		/// </summary>
		private sealed class WeekGroupDefinition : DateTimeGroup
		{
			private DateTime? sampleData;
			private bool mergeYears;
			private bool mergeMonths;

			public WeekGroupDefinition(EqualKeyGrouping<int, DateTime> grouping, int? key, FormatStringExpander formatStringExpander, DataFieldCollection dataFields, GroupMembershipBase membership)
				: base(grouping, key, formatStringExpander, dataFields, membership)
			{
			}

			internal void SetSampleData(DateTime? value)
			{
				sampleData = value;
			}

			internal void SetMergeYears(bool value)
			{
				mergeYears = value;
			}

			internal void SetMergeMonths(bool value)
			{
				mergeMonths = value;
			}

			protected override void ExpandMacro(ref FormatStringExpander.IRenderableItem renderableItem, FormatStringExpander.Token token, CultureInfo culture)
			{
				if (token.Value != "Name" && token.Value != "FullName")
				{
					base.ExpandMacro(ref renderableItem, token, culture);
					return;
				}
				if (renderableItem == null)
					renderableItem = new FormatStringExpander.TextItem();
				if (!sampleData.HasValue)
				{
					renderableItem.Value = Resources.NullGroupTitle;
					return;
				}

				DateTime date = sampleData.Value;
				int week = WeekOfMonth(date, culture);
				string name = string.Format(culture, "{0} {1}", Resources.WeekGroupMembership, week);
				if (token.Value == "FullName")
				{
					if (!mergeMonths)
						name += " " + date.ToString("MMMM", culture);
					if (!mergeYears)
						name += " " + date.Year.ToString(culture);
				}
				renderableItem.Value = name;
			}

			private static int WeekOfMonth(DateTime date, CultureInfo culture)
			{
				Calendar calendar = culture.Calendar;
				CalendarWeekRule rule = culture.DateTimeFormat.CalendarWeekRule;
				DayOfWeek first = culture.DateTimeFormat.FirstDayOfWeek;
				int week = calendar.GetWeekOfYear(date, rule, first);
				int firstWeek = calendar.GetWeekOfYear(date.AddDays(1 - date.Day), rule, first);
				// A first of January in week 52 or 53 of the previous year counts as week 0.
				return week - (firstWeek > week ? 0 : firstWeek) + 1;
			}
		}

		/// <summary>
		/// Groups date and time values by month, of each year or (with <see cref="MergeYears"/>) of all years together.
		/// </summary>
		public sealed partial class MonthGroupMembership
		{
			private PropertyManager c = new PropertyManager(propertyNames, new int[0]);

			/// <summary>
			/// When set, the same month of different years is one group.
			/// </summary>
			[DefaultValue(false)]
			public bool MergeYears
			{
				get { return mergeYears; }
				set
				{
					mergeYears = c.Set<bool>(value, 0);
					InvalidateData();
				}
			}

			private bool ShouldSerializeMergeYears()
			{
				return c.IsSet(0);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public void ResetMergeYears()
			{
				mergeYears = c.Reset<bool>(0, false);
			}

			[CLSCompliant(false)]
			protected override void Load(IPersistReader reader)
			{
				base.Load(reader);
				c.Load(reader);
				bool found = false;
				if (c.ShouldSerialize(reader, 0))
				{
					bool value = false;
					found = reader.Read("MergeYears", ref value);
					if (found)
						mergeYears = c.Set<bool>(value, 0);
				}
				if (!found && (reader.Style & PersistableStyle.KeepOldValues) == 0)
					ResetMergeYears();
			}

			/// <summary>
			/// The key is the month (1 to 12), plus the year times 12 unless the years are merged.
			/// </summary>
			protected override int? GetKeyFromValue(DateTime value)
			{
				if (mergeYears)
					return value.Month;
				return value.Year * MonthsPerYear + value.Month - 1;
			}

			protected override GroupDefinition CreateGroupFromKey(int? key, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields)
			{
				formatStringExpander.ParseXmlIfNeeded();
				formatStringExpander = (FormatStringExpander)((ICloneable)formatStringExpander).Clone();
				return new MonthGroup(this, key, formatStringExpander, dataFields, this);
			}

			protected override string DefaultTitle
			{
				get { return "{Name}"; }
			}

			protected override ICollection<string> GetMacros()
			{
				ICollection<string> macros = base.GetMacros();
				macros.Add("Name");
				return macros;
			}

			/// <summary>
			/// A month group; "Name" shows the month (and the year unless the years are merged).
			/// </summary>
			private sealed class MonthGroup : DateTimeGroup
			{
				private readonly MonthGroupMembership membership;

				public MonthGroup(MonthGroupMembership grouping, int? key, FormatStringExpander formatStringExpander, DataFieldCollection dataFields, GroupMembershipBase membership)
					: base(grouping, key, formatStringExpander, dataFields, membership)
				{
					this.membership = grouping;
				}

				protected override void ExpandMacro(ref FormatStringExpander.IRenderableItem renderableItem, FormatStringExpander.Token token, CultureInfo culture)
				{
					if (token.Value != "Name")
					{
						base.ExpandMacro(ref renderableItem, token, culture);
						return;
					}
					if (renderableItem == null)
						renderableItem = new FormatStringExpander.TextItem();
					int? key = GetKey();
					if (!key.HasValue)
					{
						renderableItem.Value = Resources.NullGroupTitle;
						return;
					}
					if (membership.MergeYears)
						renderableItem.Value = culture.DateTimeFormat.GetMonthName(key.Value);
					else
						renderableItem.Value = new DateTime(key.Value / MonthsPerYear, key.Value % MonthsPerYear + 1, 1).ToString("Y", culture);
				}
			}
		}

		public sealed partial class WeekGroupMembership
		{
			// Index 0 is MergeMonths and index 1 is MergeYears, as Save and Load use them.
			private PropertyManager propertyManager = new PropertyManager(new string[] { "MergeMonths", "MergeYears" }, new int[0]);

			/// <summary>
			/// When set, the same week of the month of different years is one group.
			/// </summary>
			[DefaultValue(false)]
			public bool MergeYears
			{
				get { return mergeYears; }
				set
				{
					mergeYears = propertyManager.Set<bool>(value, 1);
					InvalidateData();
				}
			}

			/// <summary>
			/// When set, the same week of different months is one group.
			/// </summary>
			[DefaultValue(false)]
			public bool MergeMonths
			{
				get { return mergeMonths; }
				set
				{
					mergeMonths = propertyManager.Set<bool>(value, 0);
					InvalidateData();
				}
			}
		}

		public partial class FixedSizeIntervalGrouping
		{
			private static readonly string[] FixedFormatPropertyNames;
			private string timeSpanFormat;
			private string dateTimeFormat;
			private PropertyManager propertyManager = new PropertyManager(FixedFormatPropertyNames, new int[0]);

			protected override DateTime MinValue
			{
				get { return DateTime.MinValue; }
			}

			protected override DateTime MaxValue
			{
				get { return DateTime.MaxValue; }
			}
		}
	}
}
