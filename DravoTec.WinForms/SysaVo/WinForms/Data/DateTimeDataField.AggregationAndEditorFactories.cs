/*
 * Sets up how a date/time field aggregates values, groups rows and builds condition editors. The
 * getters for aggregation and grouping fall back to defaults (Min and EqualDate) when nothing has
 * been set. The setters record the value in a property manager slot, merge it into the field's
 * available list and invalidate cached data. The offered groupings depend on contentType, so
 * dates, times and combined values each get their own set. A nested month grouping chains its own
 * property manager state after the base class when saving, restoring and tracking dirty flags.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.ComponentModel.Design;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;

namespace SysaVo.WinForms.Data
{
	/// <summary>A <see cref = "DataField" /> used to represent DateTime values.</summary>
	public sealed partial class DateTimeDataField : DataField, IPropertyManagerContainer {
		static DateTimeDataField() {
			// The position of each name matches the slot numbers 0–3 used by the Reset, IsSet and
			// Set calls below, so reordering this array would mix up the properties.
			propertyNames = new string[] {"AggregationMethod", "GroupMembership", "ContentType", "Precision"};
		}

		#region AggregationMethod, GroupMembership, ContentType, Precision

		/// <summary>
		/// Reset returns the default it is given; for this property that default is null, so the
		/// next read resolves to Min again.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAggregationMethod() {aggregationMethod = propertyManager.Reset(0, (IAggregationMethod<DateTime?>)null);}
		/// <summary>
		/// Found by designer serialization through its naming pattern; it is true only when slot 1
		/// was explicitly set.
		/// </summary>
		bool ShouldSerializeGroupMembership() {return propertyManager.IsSet(1);}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetGroupMembership() {groupMembership = propertyManager.Reset(1, (IGroupMembership<DateTime?>)null);}
		bool ShouldSerializeContentType() {return propertyManager.IsSet(2);}
		/// <summary>
		/// The new Date value also decides which list DefaultGroupMembershipList builds, since that
		/// property switches on contentType.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetContentType() {contentType = propertyManager.Reset(2, DateTimeContent.Date);}
		bool ShouldSerializePrecision() {return propertyManager.IsSet(3);}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPrecision() {precision = propertyManager.Reset(3, DateTimePrecision.Minute);}

		/// <summary>
		/// Caches Min into the field without going through propertyManager, so IsSet(0) stays false
		/// and the default is not serialized.
		/// </summary>
		IAggregationMethod<DateTime?> ResolveAggregationMethod() {
			// Statics are initialized here as statics referring to another class may cause problems (a circle of references).
			if (aggregationMethod == null) aggregationMethod = DateTimeDataField.AggregationMethods.Min;
			return aggregationMethod;
		}
		#region AggregationMethod (DataField override)

		[TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public override IAggregationMethod AggregationMethod {
			get {
				return ResolveAggregationMethod();
			}
			set {
				// The cast throws InvalidCastException unless the value implements
				// IAggregationMethod<DateTime?>.
				aggregationMethod = propertyManager.Set((IAggregationMethod<DateTime?>)value, 0);
				// An entry with the same DisplayName is replaced in place. For example, a new Max
				// set while the list is Max, Min, First, Last lands at index 0. Otherwise the
				// method is appended at the end.
				for (int i = 0; i < AggregationMethodList.Count; i++) {
					if (aggregationMethod.DisplayName == AggregationMethodList[i].DisplayName) {
						AggregationMethodList.RemoveAt(i);
						AggregationMethodList.Insert(i, aggregationMethod);
						InvalidateData();
						return;
					}
				}
				AggregationMethodList.Add(aggregationMethod);
				InvalidateData();
			}
		}

		#endregion
		#region GroupMembership (DataField override)

		[TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override IGroupMembership GroupMembership {
			get {
				// Statics are initialized here as statics referring to another class may cause problems (a circle of references).
				if (groupMembership == null) {
					// Like the aggregation default, this lazy value bypasses propertyManager. It
					// is still given the converter and this field so that it can read values.
					groupMembership = GroupMemberships.EqualDate;
					groupMembership.Initialize(new ConversionFunction<DateTime?>(ToNullableDateTime), this);
				}
				return groupMembership;
			}
			set {
				groupMembership = propertyManager.Set((IGroupMembership<DateTime?>)value, 1);
				groupMembership.Initialize(new ConversionFunction<DateTime?>(ToNullableDateTime), this);
				// Appends without looking for an existing entry with the same display name.
				GroupMembershipList.Add(groupMembership);
				InvalidateData();
			}
		}

		#endregion
		#endregion

		/// <summary>
		/// Builds a new array on every read, so callers can modify it without affecting later
		/// reads.
		/// </summary>
		protected override IAggregationMethod[] DefaultAggregationMethodList {
			get {
				return new IAggregationMethod[] {
					DateTimeDataField.AggregationMethods.Max,
					DateTimeDataField.AggregationMethods.Min,
					DateTimeDataField.AggregationMethods.First,
					DateTimeDataField.AggregationMethods.Last
				};
			}
		}

		protected override IGroupMembership[] DefaultGroupMembershipList {
			get {
				switch (contentType) {
					// Any contentType outside the three handled cases offers no default groupings.
					default: return null;
					case DateTimeContent.Date:
						return new IGroupMembership[] {
							DateTimeDataField.GroupMemberships.DayOfMonth,
							DateTimeDataField.GroupMemberships.DayOfWeek,
							DateTimeDataField.GroupMemberships.EqualDate,
							DateTimeDataField.GroupMemberships.FixedSizeInterval,
							DateTimeDataField.GroupMemberships.Month,
							DateTimeDataField.GroupMemberships.Outlook,
							DateTimeDataField.GroupMemberships.VariableSizeInterval,
							DateTimeDataField.GroupMemberships.Week,
							DateTimeDataField.GroupMemberships.Year
						};
					case DateTimeContent.Time:
						return new IGroupMembership[] {
							DateTimeDataField.GroupMemberships.EqualTime,
							DateTimeDataField.GroupMemberships.FixedSizeTimeInterval,
							DateTimeDataField.GroupMemberships.VariableSizeTimeInterval
						};
					case DateTimeContent.DateTime:
						// Combines the date and time lists and adds EqualValue for exact matches
						// of the full value.
						return new IGroupMembership[] {
							DateTimeDataField.GroupMemberships.EqualValue,
							DateTimeDataField.GroupMemberships.EqualDate,
							DateTimeDataField.GroupMemberships.EqualTime,
							DateTimeDataField.GroupMemberships.DayOfMonth,
							DateTimeDataField.GroupMemberships.DayOfWeek,
							DateTimeDataField.GroupMemberships.FixedSizeInterval,
							DateTimeDataField.GroupMemberships.FixedSizeTimeInterval,
							DateTimeDataField.GroupMemberships.Month,
							DateTimeDataField.GroupMemberships.VariableSizeInterval,
							DateTimeDataField.GroupMemberships.VariableSizeTimeInterval,
							DateTimeDataField.GroupMemberships.Outlook,
							DateTimeDataField.GroupMemberships.Week,
							DateTimeDataField.GroupMemberships.Year
						};
				}
			}
		}

		/// <summary>
		/// Each property creates a new editor on every access, so no two callers share editor
		/// state.
		/// </summary>
		public static class EditorFactories {
			#region Comparative operators

			public static ConditionEditorBase Equal {get {return new DateTimeEqualEditor();}}
			public static ConditionEditorBase NotEqual {get {return new DateTimeNotEqualEditor();}}
			public static ConditionEditorBase LessThan {get {return new DateTimeLessThanEditor();}}
			public static ConditionEditorBase LessThanEqual {get {return new LessEqualDateTimeEditor();}}
			public static ConditionEditorBase GreaterThan {get {return new VariableDateTimeConditionEditor();}}
			public static ConditionEditorBase GreaterThanEqual {get {return new DateTimeConditionEditor();}}
			public static ConditionEditorBase DayOfWeek {get {return new DayOfWeekConditionEditor();}}
			public static ConditionEditorBase NotDayOfWeek {get {return new DataFieldConditionEditor();}}
			public static ConditionEditorBase WeekOfMonth {get {return new DateTimeWeekOfMonthEditor();}}
			public static ConditionEditorBase NotWeekOfMonth {get {return new NegatedWeekOfMonthEditor();}}
			#endregion
		}

		/// <summary>
		/// Uses ResolveAggregationMethod rather than the field, so an unset method aggregates with
		/// Min, and each value passes through ToNullableDateTime first.
		/// </summary>
		protected internal override object AggregateGroup(IDataGroup group) {return Aggregate<DateTime?>(group, ResolveAggregationMethod(), new ConversionFunction<DateTime?>(ToNullableDateTime));}

		/// <summary>
		/// A single-character standard format is expanded to the culture's first pattern for it;
		/// for example, "d" under en-US gives "M/d/yyyy". Longer strings, or a character that
		/// yields no patterns, are returned unchanged. GetAllDateTimePatterns throws for a
		/// character it does not accept.
		/// </summary>
		private static String FormatDateTimeLabel(string format, CultureInfo culture) {
			if (format.Length == 1) {
				String[] patterns = culture.DateTimeFormat.GetAllDateTimePatterns(format[0]);
				if (patterns != null && patterns.Length > 0) return patterns[0];
				return format;
			}
			return format;
		}

		public sealed partial class MonthGroupMembership : EqualKeyGrouping<Int32, DateTime>, IPropertyManagerContainer {
			const int MonthsPerYear = 12;

			#region MergeYears

			static readonly string[] propertyNames = new string[] {"MergeYears"};

			bool mergeYears;


			#region IPropertyManagerContainer Members

			PropertyManager.ContainerCollection GetContainers() {return null;}

			[CLSCompliant(false)]
			protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level , int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
				c.SaveState(savedPropertyManagers, level, index);
				base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
				isAnyPropertySet |= c.IsAnySet;
				isAnyPropertyDirty |= c.IsAnyDirty;
			}

			[CLSCompliant(false)]
			protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
				// Reads in the same order that ResolveNestedProperties wrote, own state first and
				// then the base at the next level, so the stream stays aligned.
				c.RestoreFromState(savedPropertyManagers, level, index);
				base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
			}

			/// <summary>
			/// Clears the base flags and then this class's own manager, so neither level stays
			/// dirty.
			/// </summary>
			protected override void ResetDirty() {
				base.ResetDirty();
				c.ResetDirty();
			}

			protected override void MakeSetDirty() {
				base.MakeSetDirty();
				c.MakeSetDirty();
			}

			[CLSCompliant(false)]
			protected override void Save(IPersistWriter writer) {
				base.Save(writer);
				c.Save(writer);
				SysaVo.WinForms.Internal.PersistableStyle style = writer.Style;
				// MergeYears is written only when its slot in c should be serialized, which keeps
				// default values out of the output.
				if (c.ShouldSerialize(writer, 0)) {
					writer.Write("MergeYears", mergeYears);
				}
			}
			#endregion
			#endregion
		}
	}
}
