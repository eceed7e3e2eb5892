namespace SysaVo.WinForms.Data {
	using System.Collections.Generic;
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.IO;

	using SysaVo.WinForms.Data.Expressions;
	using SysaVo.WinForms.Internal;

	public sealed partial class DateTimeDataField : DataField, IPropertyManagerContainer {
		#region	Nested Types

		partial class DateTimeGroup : GroupDefinition {
			protected override void ExpandMacro(ref FormatStringExpander.IRenderableItem renderableItem, FormatStringExpander.Token token, System.Globalization.CultureInfo culture) {
				if(token.Value == "Key") {
					if(renderableItem == null) {
						renderableItem = new FormatStringExpander.TextItem();
					}
					// Groups without a key show the null-group title instead of a formatted key.
					renderableItem.Value = GetKey().HasValue? ExpandFormat(GetKey()): Resources.NullGroupTitle;
				}
			}
		}

		/// <summary>
		/// Groups date and time values by week of the month.
		/// </summary>
		public sealed partial class WeekGroupMembership: EqualKeyGrouping<int, DateTime>, IPropertyManagerContainer {
			#region	Consts

			/// <summary>
			/// Multiplier for the month term of the key; BuildWeekOperand and GetKeyFromValue must
			/// use the same factor so filter values match grouping keys.
			/// </summary>
			private const int MonthKeyFactor = 7;
			/// <summary>
			/// Multiplier for the year term of the key; must stay identical in BuildWeekOperand and
			/// GetKeyFromValue.
			/// </summary>
			private const int MonthsPerYear = 100;

			#endregion

			#region	Static Fields

			static readonly string[] MacroNames = {
				"MergeYears",
			"MergeMonths"};

			#endregion

			#region	Instance Fields

			bool mergeYears, mergeMonths;

			#endregion

			#region	Instance Methods

			PropertyManager.ContainerCollection GetContainers() {
				return null;
			}
	
			[CLSCompliant(false)]
			protected override void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
				// Saves this level's property state before the base class saves nested levels at
				// level + 1; RestorePropertyManagers must read back in the same order.
				propertyManager.SaveState(savedPropertyManagers, level, index);
				base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
				isAnyPropertySet |= propertyManager.IsAnySet;
				isAnyPropertyDirty |= propertyManager.IsAnyDirty;
			}

			[CLSCompliant(false)]
			protected override void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
				propertyManager.RestoreFromState(savedPropertyManagers, level, index);
				// Nested managers are restored one level deeper, matching the level + 1 used when
				// saving.
				base.RestorePropertyManagers(savedPropertyManagers, ++level, 0, reverseOperations);
			}

			protected override void ResetDirty() {
				base.ResetDirty();
				propertyManager.ResetDirty();
			}

			protected override void MakeSetDirty() {
				base.MakeSetDirty();
				propertyManager.MakeSetDirty();
			}

			[CLSCompliant(false)]
			protected override void Save(IPersistWriter writer) {
				base.Save(writer);
				propertyManager.Save(writer);
				// Index 0 is MergeMonths and index 1 is MergeYears throughout the property manager
				// calls; Load, Reset and ShouldSerialize rely on the same mapping.
				if(propertyManager.ShouldSerialize(writer, 0)) {
					writer.Write("MergeMonths", mergeMonths);
				}

				if(propertyManager.ShouldSerialize(writer, 1)) {
					writer.Write("MergeYears", mergeYears);
				}
			}

			[CLSCompliant(false)]
			protected override void Load(IPersistReader reader) {
				base.Load(reader);
				propertyManager.Load(reader);
				// When loading for an inherited complex property, missing entries keep their
				// current value instead of being reset.
				bool resetMissing = (reader.Style & PersistableStyle.KeepOldValues) == 0;
				bool isRead = false;
				bool mergeMonths = false;
				if(propertyManager.ShouldSerialize(reader, 0)) {
					isRead = reader.Read("MergeMonths", ref mergeMonths);
					if(isRead) {
						this.mergeMonths = propertyManager.Set(mergeMonths, 0);
					}
				}
				// A value that is absent or not serialized is reset to its default of false unless
				// loading for an inherited property.
				if(resetMissing && !isRead) {
					ResetMergeMonths();
				}
			
				// Reused for the second property, so it must be cleared before reading MergeYears.
				isRead = false;
				bool mergeYears = false;
				if(propertyManager.ShouldSerialize(reader, 1)) {
					isRead = reader.Read("MergeYears", ref mergeYears);
					if(isRead) {
						this.mergeYears = propertyManager.Set(mergeYears, 1);
					}
				}
				if(resetMissing && !isRead) {
					ResetMergeYears();
				}
			}
	
			bool ShouldSerializeMergeMonths() {
				return propertyManager.IsSet(0);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public void ResetMergeMonths() {
				mergeMonths = propertyManager.Reset(0, false);
			}
	
			bool ShouldSerializeMergeYears() {
				return propertyManager.IsSet(1);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public void ResetMergeYears() {
				mergeYears = propertyManager.Reset(1, false);
			}

			WeekGroupDefinition CreateGroupDefinition(int? key, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields) {
				formatStringExpander.ParseXmlIfNeeded();
				// Each group gets its own copy of the expander so caption changes in one group do
				// not affect others; parsing happens first so the copy is already parsed.
				formatStringExpander = (FormatStringExpander)((ICloneable)formatStringExpander).Clone();
				WeekGroupMembership weekGroupMembership = this;
				return new WeekGroupDefinition(weekGroupMembership, key, formatStringExpander, dataFields, weekGroupMembership);
			}

			/// <summary>
			/// Builds an expression that evaluates to the same key as GetKeyFromValue, so
			/// expression-based grouping and filtering agree with keys computed in code. The month
			/// term is wrapped before the year term, giving year*100 + (month*7 + week).
			/// </summary>
			IOperand<double> BuildWeekOperand(LeafOperand<DateTime, DateTimeDataField>.LeafValue dateTime) {
				IOperand<double> operand = new DateTimeWeekOfMonth() { Operand = new DateTimeLeaf() { Value = dateTime } };
				if(!MergeMonths) {
					operand =
						new Addition() {
							LeftHandOperand = new Multiplication { LeftHandOperand = new DateTimeMonthOfYear { Operand = new DateTimeLeaf() { Value = dateTime } }, RightHandOperand = (NumericLeaf)(double)MonthKeyFactor },
							RightHandOperand = operand
						};
				}
				if(!MergeYears) {
					operand =
						new Addition() {
							LeftHandOperand = new Multiplication { LeftHandOperand = new DateTimeYear { Operand = new DateTimeLeaf() { Value = dateTime } }, RightHandOperand = (NumericLeaf)(double)MonthsPerYear },
							RightHandOperand = operand
						};
				}
				return operand;
			}
	
			static int GetCalendarWeek(DateTime dateTime) {
				return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(dateTime, CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule, CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);
			}
	
			/// <summary>
			/// Gets a grouping expression suitable for automated grouping.
			/// </summary>
			/// <returns>A tree grouping expression.</returns>
			protected override IGroupingExpression GetGroupExpression(IEnumerable<DataField> dataFields, SortDirection sortDirection, out bool supported) {
				NumericCondition numericCondition = new NumericCondition();
				DateTimeLeaf fieldLeaf = new DateTimeLeaf() { Value = (DateTimeDataField)DataField };
				DateTimeLeaf nullLeaf = new DateTimeLeaf() { Value = null };
				// The condition compares the field with a null leaf, so the true branch handles
				// null values and the false branch handles real dates.
				numericCondition.TestCondition = new DateTimeEqual() { LeftHandOperand = fieldLeaf, RightHandOperand = nullLeaf };
				// Null field values group under the key of the configured substitute value when
				// NullUsage is AssumeValue; otherwise they get a null key.
				if(DataField.NullUsage == NullUsage.AssumeValue && DataField.NullValue != null) {
					DateTime? conversionValue = ConversionFunction.Invoke(DataField.NullValue);
					// A substitute that fails to convert becomes a null leaf value.
					LeafOperand<DateTime, DateTimeDataField>.LeafValue leafValue = conversionValue.HasValue ? (LeafOperand<DateTime, DateTimeDataField>.LeafValue)conversionValue.GetValueOrDefault() : null;
					numericCondition.TrueExpression = BuildWeekOperand(leafValue);
				} else {
					numericCondition.TrueExpression = new NumericLeaf() { Value = null };
				}
				numericCondition.FalseExpression = BuildWeekOperand((DateTimeDataField)DataField);
				supported = true;
				return new TreeGroupingExpression() {Tree = numericCondition};
			}
	
			/// <summary>
			/// Creates a <see cref="IOperand{T}">criterion Boolean operand</see> suitable for filtering data sets.
			/// </summary>
			/// <param name="left">The left operand.</param>
			/// <param name="right">The right operand.</param>
			/// <returns>An operand which represents the criterion.</returns>
			protected override IOperand<bool> CreateFilterConditionInternal(ILeafOperand left, ILeafOperand right) {
				// The right operand's value is mapped through GetKeyFromValue and its Value is
				// read directly, so the comparison assumes a non-null key.
				return new NumericEqual(BuildWeekOperand((DateTimeDataField)((DateTimeLeaf)left).DataField), new NumericLeaf() { Value = (double)GetKeyFromValue(right.Value).Value});
			}

			/// <summary>
			/// Returns the key for a specified value which is compatible with the data field.
			/// </summary>
			/// <param name="value">The value for which the key will be returned.</param>
			/// <returns>The key.</returns>
			protected override int? GetKeyFromValue(DateTime value) {
				// Key layout: year * 100 + month * 7 + week of month. For 10 March 2021 in a week-3
				// position: 2021*100 + 3*7 + 3 = 202124. Dropping the year or month term merges
				// those parts into one group.
				int key = 0;
				if(!MergeYears) {
					key += value.Year * MonthsPerYear;
				}
				if(!MergeMonths) {
					key += value.Month * MonthKeyFactor;
				}
				// Week of the month is the calendar week of the date minus the calendar week of
				// the first of that month, plus one, so the first partial week is 1. Both weeks
				// come from the current culture's week rule and first day of week, so a key can
				// differ between cultures. When the first of January falls in week 52 or 53 of the
				// previous year, that week counts as week 0, as in DateTimeWeekOfMonth.
				int week = GetCalendarWeek(value);
				int firstWeek = GetCalendarWeek(value.AddDays(1 - value.Day));
				int weekOfMonth = week - (firstWeek > week ? 0 : firstWeek) + 1;
				key += weekOfMonth;
				return key;
			}

			/// <summary>
			/// Gets the default title.
			/// </summary>
			protected override string DefaultTitle {
				get { return "{Name}"; }
			}

			/// <summary>
			/// Creates a nested group definition with the specified key.
			/// </summary>
			/// <param name="key">A value that denotes the key of the nested group.</param>
			/// <param name="formatStringExpander">An object that is a combination of text and macros that can be used to set the caption at runtime.</param>
			/// <returns>The new group definition.</returns>
			protected override GroupDefinition CreateGroupFromKey(int? key, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields) {
				return CreateGroupDefinition(key, sortDirection, formatStringExpander, dataFields);
			}

			/// <summary>
			/// Creates a nested group definition with the specified key.
			/// </summary>
			/// <param name="value">The value that denotes the key of the nested group.</param>
			/// <param name="formatStringExpander">An object that is a combination of text and macros that can be used to set the caption at runtime.</param>
			/// <returns>The new group definition.</returns>
			protected override GroupDefinition CreateGroupFromValue(object value, SortDirection sortDirection, FormatStringExpander formatStringExpander, DataFieldCollection dataFields) {
				int? key = GetKeyFromValue(value);
				WeekGroupDefinition groupDefinition = CreateGroupDefinition(key, sortDirection, formatStringExpander, dataFields);
				// Sample data and merge flags are passed on so the group's caption can reflect the
				// date and which parts were merged.
				groupDefinition.SetSampleData((DateTime?)value);
				groupDefinition.SetMergeYears(MergeYears);
				groupDefinition.SetMergeMonths(MergeMonths);
				return groupDefinition;
			}

			/// <summary>
			/// Returns the collection of the valid macros.
			/// </summary>
			/// <returns>A string array whose each element is equal to one of the value in the returned collection.</returns>
			protected override ICollection<string> GetMacros() {
				ICollection<string> macros = base.GetMacros();
				macros.Add("Name");
				macros.Add("FullName");
				return macros;
			}

			#endregion
		}

		#endregion
	}
}
