namespace SysaVo.WinForms.Data {
	using System;
	using System.ComponentModel;
	using SysaVo.WinForms.Internal;
	using SysaVo.WinForms.Data.Expressions;

	/* Precision
	 * Year
	 * Month
	 * Day
	 * Hour
	 * Minute
	 * Second
	 * Millisecond
	 */

	/// <summary>
	/// DateTime data field implementation.
	/// </summary>
	public sealed partial class DateTimeDataField : DataField, IPropertyManagerContainer {

		private DateTimeContent contentType;
		private DateTimePrecision precision;
		private static readonly string[] propertyNames;
		private IAggregationMethod<DateTime?> aggregationMethod;
		private IGroupMembership<DateTime?> groupMembership;

		/// <summary>
		/// Returns the filtering condition editors supported by the DateTimeDataField.
		/// </summary>
		/// <returns>An array of the IFilteringConditionEditorFactory which indicates the list of the supported filtering condition editors.</returns>
		protected override IFilteringConditionEditorFactory[] GetDefaultConditionEditorList() {
			// Along with the ordinal comparisons, day-of-week and week-of-month filters are
			// offered, because those only make sense for dates.
			return new IFilteringConditionEditorFactory[]{
				EditorFactories.Equal,
				EditorFactories.NotEqual,
				EditorFactories.LessThan,
				EditorFactories.LessThanEqual,
				EditorFactories.GreaterThan,
				EditorFactories.GreaterThanEqual,
				EditorFactories.DayOfWeek,
				EditorFactories.NotDayOfWeek,
				EditorFactories.WeekOfMonth,
				EditorFactories.NotWeekOfMonth
   			};
		}

		/// <summary>
		/// Slots map 0 to AggregationMethod, 1 to GroupMembership, 2 to ContentType and 3 to
		/// Precision.
		/// </summary>
		private PropertyManager propertyManager = new PropertyManager(DateTimeDataField.propertyNames, new int[0]);
		
		/// <summary>
		/// Initializes a new instance of the DateTimeDataField class.
		/// </summary>
		public DateTimeDataField() {
			Type = typeof(DateTime);
			// Minute matches the DefaultValue attribute on Precision. The two must stay in sync
			// for designer serialization.
			precision = DateTimePrecision.Minute;
		}

		private void InitializeGroupMembership(IPersistReader reader) {
			if(groupMembership != null)
				groupMembership.Initialize(new ConversionFunction<DateTime?>(ToNullableDateTime), this);
		}
		/// <summary>
		/// Non-DateTime values become null instead of throwing.
		/// </summary>
		private DateTime? ToNullableDateTime(object value) {return value as DateTime?;}


		/// <summary>
		/// Creates a new instance of LeafOperand that is associated with the DataField and holds the specified value.
		/// </summary>
		/// <param name="value">The value that this LeafOperand will carry.</param>
		/// <returns>The new LeafOperand.</returns>
		protected internal override ILeafOperand CreateLeafOperand(object value) {
			// Null is rejected here because there is no DateTime value to carry. Use the
			// parameterless overload for a field-bound operand.
			if(value == null) throw new ArgumentException("value cannot be null", "value");
			// A variable date, for example a relative one, supplies its own operand instead of a
			// fixed value.
			if(value is VariableDateTime) {
				VariableDateTime var = (VariableDateTime)value;
				return (ILeafOperand)var.GetLeaf();
			}else{
				DateTimeLeaf leaf = new DateTimeLeaf();
				try{
					// Any conversion failure is wrapped in an ArgumentException so callers see one
					// exception type. The original exception is kept as the inner exception.
					leaf.Value = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				}catch(Exception e){
					throw new ArgumentException(string.Format("value='{0}' cannot be converted to DateTime", value), "value", e);
				}
				return leaf;
			}
		}

		/// <summary>
		/// Creates a new instance of LeafOperand that is associated with the DataField.
		/// </summary>
		/// <returns>The new LeafOperand.</returns>
		protected internal override ILeafOperand CreateLeafOperand() {
			DateTimeLeaf leaf = new DateTimeLeaf();
			// The operand refers to this field rather than to a constant value.
			leaf.Value = (DateTimeDataField)this;
			return leaf;
		}

		/// <summary>
		/// Returns the format to be used when formatting data as text but not explicit format string is specified in code.
		/// </summary>
		/// <remarks>If the <see cref="ContentType"/> is DateTime and the <see cref="Precision"/> is Second, the pattern returned is "G" which means general long date time pattern.</remarks>
		public override string DefaultFormat {
			get {
				DateTimeContent cType = contentType;
				switch(cType){
					case DateTimeContent.Date:
						DateTimePrecision datePrecision = precision;
						switch(datePrecision){
							case DateTimePrecision.Year: return "yyyy";
							case DateTimePrecision.Month:return "y";
							// Any precision finer than Month shows the short date, because the
							// time part is not part of Date content.
							default: return "d";
						}
					case DateTimeContent.Time:
						DateTimePrecision timePrecision = precision;
						switch(timePrecision){
							case DateTimePrecision.Minute: return "t";
							case DateTimePrecision.Second:return "T";
							case DateTimePrecision.Millisecond: return "hh:mm:ss.FFFF tt";
							// Year, Month, Day and Hour precision all fall to hour-only time,
							// because a time value has no date part to show.
							default: return "h tt";
						}
					case DateTimeContent.DateTime:
					// Unknown content kinds are formatted the same way as DateTime.
					default:
						DateTimePrecision dateTimePrecision = precision;
						switch(dateTimePrecision){
							case DateTimePrecision.Year: return "yyyy";
							case DateTimePrecision.Month: return "y";
							case DateTimePrecision.Day: return "d";
							// For Hour precision the culture's short date pattern is combined with
							// an hour and AM/PM part. This is needed because no standard
							// single-letter format covers hour precision.
							case DateTimePrecision.Hour: return FormatDateTimeLabel("d", Culture) + " h tt";
							case DateTimePrecision.Minute: return "g";
							case DateTimePrecision.Second:return "G";
							case DateTimePrecision.Millisecond: return FormatDateTimeLabel("d", Culture) + " hh:mm:ss.FFFF tt";
							default: return "yyyy";
						}
				}
			}
		}

		/// <summary>
		/// Formats a value as text.
		/// </summary>
		public override string FormatValue(object value) {
			string pattern;
			// Only the text before the first ';' is used as the pattern. A ';' at position 0 gives
			// i == 0, so the whole Format string is used; for example, "d;x" gives "d".
			int i = Format.IndexOf(";");
			if(i > 0) {
				pattern = Format.Substring(0, i);
			}else {
				pattern = Format;
			}
			// An empty pattern falls back to plain "{0}". Otherwise the pattern is wrapped, so "g"
			// becomes "{0:g}", and it is applied with the field's Culture.
			return string.Format(Culture, ((pattern == null) || (pattern.Length == 0) ? "{0}" : string.Format("{{0:{0}}}", pattern)), value);
		}

		/// <summary>
		/// Specifies whether the DateTimeDataField is capable of handling the type of data passed to it.
		/// </summary>
		/// <param name="type">The System.Type of the type of data contained in the associated DataField.</param>
		/// <returns>True if this object can handle the type of data it is passed, otherwize false.</returns>
		new public static bool SupportsDataType(Type type) {
			// Nullable DateTime is unwrapped first, so both DateTime and DateTime? are accepted.
			switch(Type.GetTypeCode(DataField.UnwrapNullableType(type))) {
				case TypeCode.DateTime: return true;
				default: return false;
			}
		}


		/// <summary>
		/// Gets or sets the DateTimeContent associated with the DateTime values of the DateTimeDataField.
		/// </summary>
		[NotifyParentProperty(true)]
		[DocumentationDescription("DateTimeDataField.ContentType")]
		public DateTimeContent ContentType {
			get { return contentType; }
			set {
				// Changing the content kind rebuilds the list of allowed group memberships. If the
				// current membership is no longer in that list, it is replaced by the first entry,
				// so the list is expected to be non-empty.
				contentType = propertyManager.Set(value, 2);
				ResetGroupMembershipList();
				if(groupMembership != null && !GroupMembershipList.Contains(groupMembership)) {
					groupMembership = (IGroupMembership<DateTime?>)GroupMembershipList[0];
					groupMembership.Initialize(new ConversionFunction<DateTime?>(ToNullableDateTime), this);
				}
			}
		}
		/// <summary>
		/// Gets or sets the DateTimePrecision associated with the DateTime values of the DateTimeDataField.
		/// </summary>
		[NotifyParentProperty(true)]
		[DocumentationDescription("DateTimeDataField.Precision")]
		[DefaultValue(DateTimePrecision.Minute)]
		public DateTimePrecision Precision{
			get{return precision;}
			set{
				// Slot 3 in the property manager is the precision. Load and Save use the same
				// index.
				precision = propertyManager.Set(value, 3);
			}
		}

		/// <summary>
		/// Gets an object that was used to save the PropertyManagers associated with this Object to the specified BinaryWriter.
		/// </summary>
		/// <returns>A PropertyManagerContainer designated for this object.</returns>
		private PropertyManager.ContainerCollection GetContainers() {
			// The group membership is registered as nested container 1. If it does not implement
			// IPropertyManagerContainer, the entry is null.
			PropertyManager.ContainerCollection containers = new PropertyManager.ContainerCollection(1);
			containers.Add(groupMembership as IPropertyManagerContainer, 1);
			return containers;
		}

		/// <summary>
		/// Resolves all property managers to get rid of the dirty ones.
		/// </summary>
		/// <param name="savedPropertyManagers">A BinaryWriter that stores the saved states for all the PropertyManagers in this DataField.</param>
		/// <param name="level">An integer that indicates what an ordinal of a call with respect to the current resolving operation.</param>
		/// <param name="index">An integer that specifies the index of the current property manager amonst the sibling property managers in the BinaryWriter.</param>
		/// <param name="reverseOperations">A boolean indicating whether to reverse operations.</param>
		/// <param name="isAnyPropertySet">A boolean value indicating whether any property gets set.</param>
		/// <param name="isAnyPropertyDirty">A boolean value indicating whether any property gets dirty.</param>
		[CLSCompliant(false)]protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty) {
			// The order is own state, then the base class at index 0, then the nested containers
			// at index 1. RestorePropertyManagers must walk the stream in the same order, or the
			// saved states will be read into the wrong managers.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
			GetContainers().ResolveNestedProperties(ref propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		/// <summary>
		/// Restores all property managers to the unresolved states.
		/// </summary>
		/// <param name="savedPropertyManagers">A BinaryReader that stores the saved states for all the PropertyManagers in this DataField.</param>
		/// <param name="level">An integer that indicates what an ordinal of a call with respect to the current restoring operation.</param>
		/// <param name="index">An integer that specifies the index of the current property manager amonst the sibling property managers in the BinaryWriter.</param>
		/// <param name="reverseOperations">A boolean indicating whether to reverse operations.</param>
		[CLSCompliant(false)]protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations) {
			// This mirrors ResolveNestedProperties step for step, with the same levels and
			// indices.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);
			base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0, reverseOperations);
			GetContainers().RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1, 1, reverseOperations);
		}
		/// <summary>
		/// Recursively resets to DIRTY all the neseted property manager objects.
		/// </summary>
		protected override void ResetDirty() {
			base.ResetDirty();
			GetContainers().ResetDirty(ref propertyManager);
		}

		/// <summary>
		/// Recursively resets to SET all the neseted property manager objects.
		/// </summary>
		protected override void MakeSetDirty() {
			base.MakeSetDirty();
			GetContainers().MakeSetDirty(ref propertyManager);
		}

		/// <summary>
		/// Saves this object to the specified IPersistWriter.
		/// </summary>
		/// <param name="writer">The IPersistWriter to which to save this object.</param>
		[CLSCompliant(false)]protected override void Save(IPersistWriter writer) {
			base.Save(writer);
			propertyManager.Save(writer);

			if(propertyManager.ShouldSerialize(writer, 0))
				writer.WriteObject("AggregationMethod", aggregationMethod, null);
			if(propertyManager.ShouldSerialize(writer, 1))
				writer.WriteObject("GroupMembership", groupMembership, null);
			if(propertyManager.ShouldSerialize(writer, 2))
				writer.WriteEnum("ContentType", (ulong)contentType, typeof(DateTimeContent));
			if(propertyManager.ShouldSerialize(writer, 3))
				writer.WriteEnum("Precision", (ulong)precision, typeof(DateTimePrecision));
		}

		/// <summary>
		/// Loads the contents of the specified IPersistReader into this object.
		/// </summary>
		/// <param name="reader">The IPersistReader from which to load the contents.</param>
		[CLSCompliant(false)]protected override void Load(IPersistReader reader) {
			base.Load(reader);
			propertyManager.Load(reader);
			// Bit 0 of the reader style decides what happens to values that are absent from the
			// stream. When it is clear, every property not read is reset to its default. When it
			// is set, an absent property keeps its current value.
			bool resetUnread = ((int)reader.Style & 1) == 0;

			bool isRead = false;
			// Each property is read only if its slot index in the property manager (0 to 3) says
			// it was serialized. These indices must match the ones used in Save and in the
			// property setters.
			if(propertyManager.ShouldSerialize(reader, 0)) {
				IAggregationMethod<DateTime?> readAggregationMethod = (IAggregationMethod<DateTime?>)reader.ReadObject("AggregationMethod", aggregationMethod, null, out isRead);
				if(isRead)
					this.aggregationMethod = propertyManager.Set(readAggregationMethod, 0);
			}
			if(resetUnread && !isRead)
				ResetAggregationMethod();

			// isRead is cleared before each property, so a successful read of one property cannot
			// stop the reset of a later one that was not read.
			isRead = false;
			if(propertyManager.ShouldSerialize(reader, 1)) {
				IGroupMembership<DateTime?> readGroupMembership = (IGroupMembership<DateTime?>)reader.ReadObject("GroupMembership", groupMembership, null, out isRead);
				if(isRead)
					this.groupMembership = propertyManager.Set(readGroupMembership, 1);
			}
			if(resetUnread && !isRead)
				ResetGroupMembership();

			isRead = false;
			if(propertyManager.ShouldSerialize(reader, 2)) {
				DateTimeContent readContentType = (DateTimeContent)(int)reader.ReadEnum("ContentType", typeof(DateTimeContent), out isRead);
				if(isRead)
					this.contentType = propertyManager.Set(readContentType, 2);
			}
			if(resetUnread && !isRead)
				ResetContentType();

			isRead = false;
			if(propertyManager.ShouldSerialize(reader, 3)) {
				DateTimePrecision readPrecision = (DateTimePrecision)(int)reader.ReadEnum("Precision", typeof(DateTimePrecision), out isRead);
				if(isRead)
					this.precision = propertyManager.Set(readPrecision, 3);
			}
			if(resetUnread && !isRead)
				ResetPrecision();

			// Group membership is initialized last, after every property has been loaded or reset,
			// so it gets this field's final state and a conversion function.
			InitializeGroupMembership(reader);
		}
		private bool ShouldSerializeAggregationMethod() {return propertyManager.IsSet(0);}
	}
}
