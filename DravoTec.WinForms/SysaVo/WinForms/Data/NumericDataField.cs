using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using SysaVo.WinForms.Data.Expressions;
using System.IO;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;

namespace SysaVo.WinForms.Data
{
	/// <summary>
	/// Represents a field of numeric data, like an <c>int</c> or a <c>double</c>.
	/// </summary>
	/// <remarks>
	/// The supported types are: <c>sbyte</c>, <c>byte</c>, <c>short</c>, <c>ushort</c>,
	/// <c>int</c>, <c>uint</c>, <c>long</c>, <c>ulong</c>, <c>float</c>, <c>double</c>,
	/// <c>decimal</c>, and <c>bool</c>.
	/// </remarks>
	public class NumericDataField : DataField, IPropertyManagerContainer
	{
		#region Condition Editors

		/// <summary>
		/// Provides editors for numeric data.
		/// </summary>
		public static class EditorFactories
		{
			/// <summary>
			/// Gets a new editor that tests whether the data is equal to the value in its second parameter.
			/// </summary>
			/// <value>The editor.</value>
			public static ConditionEditorBase Equal
			{
				get
				{
					return new EqualNumericConditionEditor();
				}
			}

			/// <summary>
			/// Gets a new editor that tests whether the data is not equal to the value in its second parameter.
			/// </summary>
			/// <value>The editor.</value>
			public static ConditionEditorBase NotEqual
			{
				get
				{
					return new DoubleNotEqualEditor();
				}
			}

			/// <summary>
			/// Gets a new editor that tests whether the data is greater than the value in its second parameter.
			/// </summary>
			/// <value>The editor.</value>
			public static ConditionEditorBase GreaterThan
			{
				get
				{
					return new DoubleGreaterThanEditor();
				}
			}

			/// <summary>
			/// Gets a new editor that tests whether the data is greater than or equal to the value in its second parameter.
			/// </summary>
			/// <value>The editor.</value>
			public static ConditionEditorBase GreaterThanEqual
			{
				get
				{
					return new DoubleGreaterThanOrEqualEditor();
				}
			}

			/// <summary>
			/// Gets a new editor that tests whether the data is lesser than the value in its second parameter.
			/// </summary>
			/// <value>The editor.</value>
			public static ConditionEditorBase LessThan
			{
				get
				{
					return new DoubleLessThanEditor();
				}
			}

			/// <summary>
			/// Gets a new editor that tests whether the data is lesser than or equal to the value in its second parameter.
			/// </summary>
			/// <value>The editor.</value>
			public static ConditionEditorBase LessThanEqual
			{
				get
				{
					return new DoubleLessThanOrEqualEditor();
				}
			}
		}

		/// <summary>
		/// Gets a list of condition editor factories to use for the DataField.
		/// </summary>
		/// <returns>
		/// A list of condition editor factories to use for the DataField.
		/// </returns>
		protected override IFilteringConditionEditorFactory[] GetDefaultConditionEditorList()
		{
			return new IFilteringConditionEditorFactory[] { NumericDataField.EditorFactories.Equal,
			                                                NumericDataField.EditorFactories.NotEqual,
			                                                NumericDataField.EditorFactories.GreaterThan,
			                                                NumericDataField.EditorFactories.GreaterThanEqual,
		                                                    NumericDataField.EditorFactories.LessThan,
		                                                    NumericDataField.EditorFactories.LessThanEqual,
		                                                  };
		}

		#endregion

		#region NumericUpDown functions

		/// <summary>
		/// Sets up a NumericUpDown so it shows exactly as many decimals as the current value
		/// carries and rejects text that does not parse as a number in the given culture.
		/// </summary>
		internal static void ConfigureNumericUpDown(NumericUpDown numBox, CultureInfo cultureInfo)
		{
			// The range is limited to int.MinValue through int.MaxValue, so values outside the int
			// range cannot be entered even though the field itself holds doubles.
			numBox.Minimum = new decimal(int.MinValue);
			numBox.Maximum = new decimal(int.MaxValue);

			numBox.ValueChanged += (sender, e) =>
			{
				// Display the number of digits after the decimal separator as the numBox's DecimalPlaces
				string valueStr = numBox.Value.ToString(cultureInfo);
				// The separator comes from the same culture used to format the value, so the
				// lookup matches the text produced just above.
				string decimalSeparator = cultureInfo.NumberFormat.NumberDecimalSeparator;
				int decimalSeparatorIndex = valueStr.IndexOf(decimalSeparator);

				if (decimalSeparatorIndex != -1)
				{
					// Counts the characters after the separator. For "12.345", the separator sits
					// at index 2 and the length is 6, so 6 - 2 - 1 = 3 decimal places.
					numBox.DecimalPlaces = (valueStr.Length - decimalSeparatorIndex - 1);
					return;
				}

				// A value with no separator, such as "12", is shown with no decimals.
				numBox.DecimalPlaces = 0;
			};

			numBox.TextChanged += (sender, e) =>
			{
				// Restore the formatted value when the text is not a valid number
				double value;

				// NumberStyles.Number allows signs, group separators and a decimal point in the
				// culture's format, so partly typed but valid input is left alone.
				if (double.TryParse(numBox.Text, NumberStyles.Number, cultureInfo, out value))
					return;

				// Text that cannot be parsed is replaced by the last accepted Value, so the box
				// never keeps text that is not a number.
				numBox.Text = numBox.Value.ToString(cultureInfo);
			};
		}

		#endregion

		/// <summary>
		/// These constants index propertyManagerNames below, so each value must equal the position
		/// of its matching name in that array; reordering one without the other makes the manager
		/// track the wrong property.
		/// </summary>
		private static class PropertyIndexes
		{
			public const int AggregationMethodIndex = 0;
			public const int GroupMembershipIndex = 1;
			public const int IsMoneyIndex = 2;
			public const int PrecisionIndex = 3;
		}

		/// <summary>
		/// Names are listed in PropertyIndexes order: index 0 is AggregationMethod, 1
		/// GroupMembership, 2 IsMoney, 3 Precision.
		/// </summary>
		private static readonly string[] propertyManagerNames = new string[] { "AggregationMethod",
		                                                                       "GroupMembership",
		                                                                       "IsMoney",
		                                                                       "Precision" };

		/// <summary>
		/// Built lazily by Converter from Type. It is cleared whenever Type changes, and it is
		/// swapped out by the PropertyDescriptors setter.
		/// </summary>
		private NumericConverter conv;
		private int precision;
		private bool isMoney;
		private IAggregationMethod<double?> aggregationMethod;
		private IGroupMembership<double?> groupMembership;
		/// <summary>
		/// Tracks which of the four properties were set explicitly, and that state drives Save,
		/// Load and the Reset methods.
		/// </summary>
		private PropertyManager propertyManager = new PropertyManager(propertyManagerNames,
		                                                              new int[0]);

		/// <summary>
		/// Constructs a new NumericDataField.
		/// </summary>
		public NumericDataField()
		{
			// A field built without a type defaults to double. Precision is resolved by the Type
			// setter it calls.
			Type = typeof(double);
		}

		/// <summary>
		/// Constructs a new NumericDataField.
		/// </summary>
		/// <param name="type">The type of the field.</param>
		public NumericDataField(Type type)
		{
			Type = type;
			// Precision depends on the type, so it is resolved after Type is assigned.
			ResolvePrecision();
		}

		/// <summary>
		/// Runs at the end of Load. A loaded group membership has not been bound to this field's
		/// converter yet, so it is initialized here.
		/// </summary>
		private void CustomInit(IPersistReader reader)
		{
			if (groupMembership != null)
				groupMembership.Initialize(Convert, this);
		}

		/// <summary>
		/// Gets the default value for IsMeasure.
		/// </summary>
		/// <value>
		/// The default value for IsMeasure.
		/// </value>
		protected override bool DefaultIsMeasure
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gets or sets the data type of the field.
		/// </summary>
		/// <value>The data type.</value>
		public override Type Type
		{
			get
			{
				return base.Type;
			}
			set
			{
				// Skips resetting when the type is unchanged, so assigning the same type keeps the
				// current grouping and converter.
				if (Type == value)
					return;

				base.Type = value;
				// The grouping and converter were built for the old type, so both are discarded
				// and rebuilt on next use.
				ResetGroupMembership();
				conv = null;

				// Runs last so it sees the new Type. An explicitly set Precision is kept.
				ResolvePrecision();
			}
		}

		/// <summary>
		/// Picks a default precision only when Precision was never set explicitly: 0 for bool and
		/// integer types, 2 for float, double and decimal. Other types leave precision unchanged.
		/// </summary>
		private void ResolvePrecision()
		{
			if (propertyManager.IsSet(PropertyIndexes.PrecisionIndex))
				return;

			// Nullable types are unwrapped first, so int? gets the same precision as int.
			TypeCode typeCode = Type.GetTypeCode(UnwrapNullableType(Type));

			switch (typeCode)
			{
			case TypeCode.Boolean:
			case TypeCode.SByte:
			case TypeCode.Byte:
			case TypeCode.Int16:
			case TypeCode.UInt16:
			case TypeCode.Int32:
			case TypeCode.UInt32:
			case TypeCode.Int64:
			case TypeCode.UInt64:
				precision = 0;
				break;
			case TypeCode.Single:
			case TypeCode.Double:
			case TypeCode.Decimal:
				precision = 2;
				break;
			}
		}

		/// <summary>
		/// Gets the numeric data converter.
		/// </summary>
		/// <value>
		/// The numeric data converter.
		/// </value>
		protected NumericConverter Converter
		{
			get
			{
				// Created on first use from the current Type, and recreated after Type or
				// PropertyDescriptors clear or replace it.
				if (conv == null)
					conv = NumericConverter.FromType(Type);

				return conv;
			}
		}

		/// <summary>
		/// Used by aggregation and grouping to turn raw field values into doubles with the
		/// invariant culture, so results do not depend on the user's locale.
		/// </summary>
		private double? Convert(object value)
		{
			return Converter.ConvertToDouble(value, CultureInfo.InvariantCulture);
		}
		
		/// <summary>
		/// Creates an operand for use in a <see cref="LogicalExpressionTree"/> filter.
		/// </summary>
		/// <param name="value">The filtering value of the condition.</param>
		/// <returns>
		/// A <see cref="ILeafOperand"/> for use in a <see cref="LogicalExpressionTree"/>.
		/// </returns>
		protected internal override ILeafOperand CreateLeafOperand(object value)
		{
			// A null filter value is rejected up front instead of reaching ChangeType.
			if (value == null)
				throw new ArgumentException("value cannot be null", "value");

			NumericLeaf op = new NumericLeaf();

			try
			{
				// Accepts anything convertible to double, such as numeric strings or other numeric
				// types. The value is stored as a double regardless of the field's own type.
				op.Value = (double)System.Convert.ChangeType(value, typeof(double));
			}
			catch (Exception ex)
			{
				// Any conversion failure (format, overflow or invalid cast) is rethrown as an
				// ArgumentException naming the value, with the original exception kept as the
				// inner exception.
				throw new ArgumentException(string.Format("value='{0}' cannot be converted to double", value),
				                            "value", ex);
			}

			return op;
		}

		/// <summary>
		/// Creates an operand for use in a <see cref="LogicalExpressionTree"/> filter.
		/// </summary>
		/// <returns>
		/// A <see cref="ILeafOperand"/> for use in a <see cref="LogicalExpressionTree"/>.
		/// </returns>
		protected internal override ILeafOperand CreateLeafOperand()
		{
			NumericLeaf op = new NumericLeaf();
			// The operand holds the field itself rather than a constant, so it stands for the
			// row's value of this field when the filter is evaluated.
			op.Value = this;
			return op;
		}

		/// <summary>
		/// Gets the converter used for converting the values of the field into a <c>double</c>,
		/// and back.
		/// </summary>
		/// <value>
		/// A converter for turning the field values into a <c>double</c> and back.
		/// </value>
		/// <remarks>
		/// This value can be used by the class derived from <see cref="DataField"/> to implement
		/// faster aggregation of values.
		/// </remarks>
		protected override NumericConverter DoubleConverterInternal
		{
			get
			{
				return Converter;
			}
		}

		/// <summary>
		/// Gets the default format for the <see cref="DataField.FormatString"/> property.
		/// </summary>
		/// <value>
		/// The default format for the <see cref="DataField.FormatString"/> property.
		/// </value>
		public override string DefaultFormat
		{
			get
			{
				// Money uses the currency format and plain numbers use fixed-point, each with
				// precision as the decimal count. For example, precision 2 gives "C2" or "F2".
				if (IsMoney)
					return "C" + precision.ToString(CultureInfo.InvariantCulture);
				else
					return "F" + precision.ToString(CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Returns whether the given type is supported by <see cref="NumericDataField"/>.
		/// </summary>
		/// <param name="type">The type, nullable or not.</param>
		/// <returns><c>true</c> if <paramref name="type"/> is supported.</returns>
		public static bool SupportsDataType(Type type)
		{
			// Nullable types are unwrapped, so int? and int give the same answer.
			TypeCode typeCode = Type.GetTypeCode(UnwrapNullableType(type));

			switch (typeCode)
			{
			case TypeCode.Boolean:
			case TypeCode.SByte:
			case TypeCode.Byte:
			case TypeCode.Int16:
			case TypeCode.UInt16:
			case TypeCode.Int32:
			case TypeCode.UInt32:
			case TypeCode.Int64:
			case TypeCode.UInt64:
			case TypeCode.Single:
			case TypeCode.Double:
			case TypeCode.Decimal:
				return true;
			}

			return false;
		}

		/// <summary>
		/// Gets/sets the number of decimal places to display.
		/// </summary>
		/// <value>The number of decimal places to display.</value>
		[DefaultValue(0)]
		[DocumentationDescription("NumericDataField.Precision")]
		[NotifyParentProperty(true)]
		public int Precision
		{
			get
			{
				return precision;
			}
			set
			{
				// Marks Precision as explicitly set, which also stops ResolvePrecision from
				// overriding it when Type changes later.
				precision = propertyManager.Set(value, PropertyIndexes.PrecisionIndex);
				// Cached results are invalidated because the display format depends on precision.
				InvalidateData();
			}
		}

		/// <summary>
		/// Gets/sets whether the data should be displayed as money.
		/// </summary>
		/// <value>Whether the data should be displayed as money.</value>
		[DefaultValue(false)]
		[DocumentationDescription("NumericDataField.IsMoney")]
		[NotifyParentProperty(true)]
		public bool IsMoney
		{
			get
			{
				return isMoney;
			}
			set
			{
				// Cached results are invalidated because DefaultFormat switches between currency
				// and fixed-point on this flag.
				isMoney = propertyManager.Set(value, PropertyIndexes.IsMoneyIndex);
				InvalidateData();
			}
		}

		/// <summary>
		/// Exposes the group membership as this field's only nested property-manager container, at
		/// GroupMembershipIndex. A new collection is built on every access, so it always reflects
		/// the current groupMembership.
		/// </summary>
		private PropertyManager.ContainerCollection containers
		{
			get
			{
				PropertyManager.ContainerCollection collection = new PropertyManager.ContainerCollection(1);
				collection.Add(groupMembership as IPropertyManagerContainer, PropertyIndexes.GroupMembershipIndex);
				return collection;
			}
		}

		/// <summary>
		/// Resolves nested properties (such as a <see cref="PropertyManager"/>)
		/// for a recursive call to <see cref="Save(IPersistWriter)"/>.
		/// </summary>
		/// <param name="savedPropertyManagers">Contains all saved <see cref="PropertyManager"/>s.</param>
		/// <param name="level">The recursion depth.</param>
		/// <param name="index">The current index of the recursive call inside the
		/// <see cref="IPropertyManagerContainer"/>.</param>
		/// <param name="reverseOperations">Whether to resolve the properties
		/// or to restore their original value.</param>
		/// <param name="isAnyPropertySet">Whether to set <paramref name="isAnyPropertySet"/>
		/// to <c>true</c>.</param>
		/// <param name="isAnyPropertyDirty">Whether to set <paramref name="isAnyPropertyDirty"/>
		/// to <c>true</c>.</param>
		[CLSCompliant(false)]
		protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers,
		                                                int level,
		                                                int index,
		                                                bool reverseOperations,
		                                                out bool isAnyPropertySet,
		                                                out bool isAnyPropertyDirty)
		{
			// The order here is this field's own state at this level, then the base class one
			// level deeper at index 0, then the group membership. RestorePropertyManagers must
			// read in the same order.
			propertyManager.SaveState(savedPropertyManagers, level, index);
			base.ResolveNestedProperties(savedPropertyManagers, level + 1,
			                             0, reverseOperations,
			                             out isAnyPropertySet, out isAnyPropertyDirty);
			containers.ResolveNestedProperties(ref propertyManager, savedPropertyManagers,
			                                   level + 1, PropertyIndexes.GroupMembershipIndex,
			                                   reverseOperations, ref isAnyPropertySet, ref isAnyPropertyDirty);
		}

		/// <summary>
		/// Restores the nested <see cref="PropertyManager"/>s
		/// in a recursive call to <see cref="Load(IPersistReader)"/>.
		/// </summary>
		/// <param name="savedPropertyManagers">Contains all saved <see cref="PropertyManager"/>s.</param>
		/// <param name="level">The recursion depth.</param>
		/// <param name="index">The current index of the recursive call inside the
		/// <see cref="IPropertyManagerContainer"/>.</param>
		/// <param name="reverseOperations">Whether to resolve the properties
		/// or to restore their original value.</param>
		[CLSCompliant(false)]
		protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers,
		                                                int level,
		                                                int index,
		                                                bool reverseOperations)
		{
			// Reads back in exactly the order ResolveNestedProperties wrote: own state, base, then
			// group membership.
			propertyManager.RestoreFromState(savedPropertyManagers, level, index);

			base.RestorePropertyManagers(savedPropertyManagers, level + 1,
			                             0, reverseOperations);
			containers.RestorePropertyManagers(ref propertyManager, savedPropertyManagers, level + 1,
			                                   PropertyIndexes.GroupMembershipIndex, reverseOperations);
		}

		/// <summary>
		/// Resets any <see cref="PropertyManager"/>s to their
		/// values after the last <see cref="Save"/> or <see cref="Load"/> operation.
		/// </summary>
		protected override void ResetDirty()
		{
			base.ResetDirty();
			containers.ResetDirty(ref propertyManager);
		}

		/// <summary>
		/// Called to set all dirty flags after a recursive <see cref="Save(IPersistWriter)"/>
		/// operation, and prepares the nested <see cref="PropertyManager"/>s for another
		/// call to <see cref="Save(IPersistWriter)"/>.
		/// </summary>
		protected override void MakeSetDirty()
		{
			base.MakeSetDirty();
			containers.MakeSetDirty(ref propertyManager);
		}

		/// <summary>
		/// Saves an object to a stream.
		/// </summary>
		/// <param name="writer">The persistence stream to write to.</param>
		[CLSCompliant(false)]
		protected override void Save(IPersistWriter writer)
		{
			base.Save(writer);

			// The manager's set flags are written before the values, so Load can check
			// ShouldSerialize against the same flags.
			propertyManager.Save(writer);

			if (propertyManager.ShouldSerialize(writer, PropertyIndexes.AggregationMethodIndex))
				writer.WriteObject("AggregationMethod", aggregationMethod, null);
			if (propertyManager.ShouldSerialize(writer, PropertyIndexes.GroupMembershipIndex))
				writer.WriteObject("GroupMembership", groupMembership, null);
			if (propertyManager.ShouldSerialize(writer, PropertyIndexes.IsMoneyIndex))
				writer.Write("IsMoney", isMoney);
			if (propertyManager.ShouldSerialize(writer, PropertyIndexes.PrecisionIndex))
				writer.Write("Precision", precision);
		}

		/// <summary>
		/// Loads the object state from a stream.
		/// </summary>
		/// <param name="reader">The persistence stream to read from.</param>
		[CLSCompliant(false)]
		protected override void Load(IPersistReader reader)
		{
			base.Load(reader);

			propertyManager.Load(reader);

			// When the stream is not being deserialized, any property missing from it is reset to
			// its default instead of keeping its current value.
			bool resetUnread = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0;
			// tryGet is cleared before each property so one property's read result cannot suppress
			// the reset of the next.
			bool tryGet = false;

			if (propertyManager.ShouldSerialize(reader, PropertyIndexes.AggregationMethodIndex))
			{
				IAggregationMethod<double?> aggr = (IAggregationMethod<double?>)reader.ReadObject("AggregationMethod",
				                                                                                  aggregationMethod,
				                                                                                  null, out tryGet);
				// The value is stored only when it was actually read. Going through Set keeps the
				// property marked as explicitly set.
				if (tryGet)
					aggregationMethod = propertyManager.Set(aggr, PropertyIndexes.AggregationMethodIndex);
			}

			if (resetUnread && !tryGet)
				ResetAggregationMethod();

			tryGet = false;

			if (propertyManager.ShouldSerialize(reader, PropertyIndexes.GroupMembershipIndex))
			{
				IGroupMembership<double?> gr = (IGroupMembership<double?>)reader.ReadObject("GroupMembership",
				                                                                            groupMembership,
				                                                                            null, out tryGet);
				if (tryGet)
					groupMembership = propertyManager.Set(gr, PropertyIndexes.GroupMembershipIndex);
			}

			if (resetUnread && !tryGet)
				ResetGroupMembership();

			tryGet = false;

			if (propertyManager.ShouldSerialize(reader, PropertyIndexes.IsMoneyIndex))
			{
				bool b = false;
				tryGet = reader.Read("IsMoney", ref b);

				if (tryGet)
					isMoney = propertyManager.Set(b, PropertyIndexes.IsMoneyIndex);
			}

			if (resetUnread && !tryGet)
				ResetIsMoney();

			tryGet = false;

			if (propertyManager.ShouldSerialize(reader, PropertyIndexes.PrecisionIndex))
			{
				int p = 0;
				tryGet = reader.Read("Precision", ref p);

				if (tryGet)
					precision = propertyManager.Set(p, PropertyIndexes.PrecisionIndex);
			}

			if (resetUnread && !tryGet)
				ResetPrecision();

			// Must run after the group membership is read, so that one gets bound to this field.
			CustomInit(reader);
		}

		private bool ShouldSerializeAggregationMethod()
		{
			return propertyManager.IsSet(PropertyIndexes.AggregationMethodIndex);
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAggregationMethod()
		{
			aggregationMethod = propertyManager.Reset(PropertyIndexes.AggregationMethodIndex,
			                                          (IAggregationMethod<double?>)null);
		}

		private bool ShouldSerializeGroupMembership()
		{
			return propertyManager.IsSet(PropertyIndexes.GroupMembershipIndex);
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetGroupMembership()
		{
			groupMembership = propertyManager.Reset(PropertyIndexes.GroupMembershipIndex,
			                                        (IGroupMembership<double?>)null);
		}

		private bool ShouldSerializeIsMoney()
		{
			return propertyManager.IsSet(PropertyIndexes.IsMoneyIndex);
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetIsMoney()
		{
			isMoney = propertyManager.Reset(PropertyIndexes.IsMoneyIndex, false);
		}

		private bool ShouldSerializePrecision()
		{
			return propertyManager.IsSet(PropertyIndexes.PrecisionIndex);
		}

		/// <exclude />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPrecision()
		{
			precision = propertyManager.Reset(PropertyIndexes.PrecisionIndex, 0);
			ResolvePrecision();
		}

		/// <summary>
		/// With no aggregation chosen, Sum is used and stored, so later reads return the same
		/// instance.
		/// </summary>
		private IAggregationMethod<double?> ResolveAggregationMethod()
		{
			// Initialization of AggregationMethod
			if (aggregationMethod == null)
				aggregationMethod = AggregationMethods.Sum;

			return aggregationMethod;
		}

		/// <summary>
		/// Gets or sets the aggregation method to utilize for the data of this data field.
		/// </summary>
		/// <value>The aggregation method.</value>
		/// <remarks>
		/// If the <see cref="IAggregationMethod"/> is not contained inside the
		/// <see cref="DataField.AggregationMethodList"/> it will be added to it.
		/// </remarks>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override IAggregationMethod AggregationMethod
		{
			get
			{
				return ResolveAggregationMethod();
			}
			set
			{
				// The cast means only IAggregationMethod<double?> values are accepted for this
				// field.
				aggregationMethod =
					propertyManager.Set((IAggregationMethod<double?>)value, PropertyIndexes.AggregationMethodIndex);

				// A list entry with the same DisplayName is replaced in place, which keeps its
				// position and avoids duplicates. Only when no name matches is the method
				// appended.
				for (int i = 0; i < AggregationMethodList.Count; ++i)
				{
					if (this.aggregationMethod.DisplayName == AggregationMethodList[i].DisplayName)
					{
						AggregationMethodList.RemoveAt(i);
						AggregationMethodList.Insert(i, this.aggregationMethod);
						InvalidateData();
						return;
					}
				}

				AggregationMethodList.Add(this.aggregationMethod);
				InvalidateData();
			}
		}

		/// <summary>
		/// With no grouping chosen, double and float fields group by fixed intervals of size 1. All
		/// other types group by equal value. The chosen grouping is bound to this field's converter
		/// before it is returned.
		/// </summary>
		private IGroupMembership<double?> ResolveGroupMembership()
		{
			// Initialization of GroupMembership
			if (groupMembership == null)
			{
				if (Type == typeof(double))
					groupMembership = GroupMemberships.FixedSizeInterval;
				else if (Type == typeof(float))
					groupMembership = GroupMemberships.FixedSizeInterval;
				else
					groupMembership = GroupMemberships.EqualValue;

				groupMembership.Initialize(Convert, this);
			}

			return groupMembership;
		}

		/// <summary>
		/// Gets or sets the aggregation method that represents the membership constraints that the
		/// data must adhere to when grouping.
		/// </summary>
		/// <value>The group membership.</value>
		/// <remarks>
		/// The <see cref="IGroupMembership"/> is added to the
		/// <see cref="DataField.GroupMembershipList"/>.
		/// </remarks>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override IGroupMembership GroupMembership
		{
			get
			{
				return ResolveGroupMembership();
			}
			set
			{
				// The new grouping is bound to this field's converter and appended to the list.
				// Unlike AggregationMethod, no existing entry is replaced.
				groupMembership =
					propertyManager.Set((IGroupMembership<double?>)value, PropertyIndexes.GroupMembershipIndex);
				groupMembership.Initialize(Convert, this);
				GroupMembershipList.Add(groupMembership);
				InvalidateData();
			}
		}

		/// <summary>
		/// Gets a newly constructed list of predefined <see cref="IAggregationMethod"/>s to use for the field.
		/// </summary>
		/// <value>
		/// A newly constructed list of predefined <see cref="IAggregationMethod"/>s to use for the field.
		/// </value>
		protected override IAggregationMethod[] DefaultAggregationMethodList
		{
			get
			{
				return new IAggregationMethod[] { AggregationMethods.Sum,
				                                  AggregationMethods.Max,
				                                  AggregationMethods.Min,
				                                  AggregationMethods.Average,
				                                  AggregationMethods.First,
				                                  AggregationMethods.Last,
				                                };
			}
		}

		/// <summary>
		/// Gets a newly constructed list of predefined <see cref="IGroupMembership"/>s to use for the field.
		/// </summary>
		/// <value>
		/// A newly constructed list of predefined <see cref="IGroupMembership"/>s to use for the field.
		/// </value>
		protected override IGroupMembership[] DefaultGroupMembershipList
		{
			get
			{
				return new IGroupMembership[] { GroupMemberships.Constant,
				                                GroupMemberships.EqualValue,
				                                GroupMemberships.FixedSizeInterval,
				                                GroupMemberships.VariableSizeInterval,
				                              };
			}
		}

		/// <summary>
		/// Gets or sets the property descriptors of the field.
		/// </summary>
		/// <value>The property descriptors.</value>
		protected internal override PropertyDescriptor[] PropertyDescriptors
		{
			get
			{
				return base.PropertyDescriptors;
			}
			set
			{
				base.PropertyDescriptors = value;

				// Only descriptors from an IDescriptorProvider trigger the converter swap below.
				// Null or empty arrays leave the converter as it is.
				if (value == null || value.Length == 0)
					return;

				if (!(value[0] is IDescriptorProvider))
					return;

				// An aggregation may need its own converter, as Average does. One that is not a
				// NumericAggregation drops conv so the default is rebuilt from Type.
				NumericAggregation aggregation = ResolveAggregationMethod() as NumericAggregation;

				if (aggregation == null)
				{
					conv = null;
					return;
				}

				// Reads Converter before assigning, so the custom converter wraps the type's
				// default. GetCustomConverter returns null for aggregations that do not override
				// it, which leaves conv to be rebuilt lazily.
				conv = aggregation.GetCustomConverter(Converter);
			}
		}

		/// <summary>
		/// Method used by aggregation implementations on this abstract class.
		/// </summary>
		/// <param name="group"><see cref="IDataGroup"/> to aggregate.</param>
		/// <returns>The result of the aggregation.</returns>
		/// <remarks>
		/// In certain cases, the aggregation cannot work
		/// on the base type of the value (such as for computing an average of two <c>int</c>s).
		/// This methods returns the actual type instead, so it can be aggregated.
		/// </remarks>
		protected internal override object AggregateGroup(IDataGroup group)
		{
			// Aggregation always runs on double? values. The result is then converted back to the
			// field's type through Converter.
			double? ret = Aggregate<double?>(group, ResolveAggregationMethod(), Convert);
			return Converter.ConvertFromDouble(ret, CultureInfo.InvariantCulture);
		}

		#region IAggregationMethods

		private sealed class SumAggregation : NumericAggregation
		{
			public override string DisplayName
			{
				get
				{
					return Resources.SumAggregationMethodName;
				}
			}

			public override string Key
			{
				get
				{
					return "Sum";
				}
			}

			/// <summary>
			/// Null entries are skipped. A group whose values are all null sums to null, not 0. For
			/// example, 3, null, 4 gives 7.
			/// </summary>
			public override double? Aggregate(double? current,
			                                  double? lastResult,
			                                  int index,
			                                  bool last)
			{
				if (lastResult != null && current != null)
					return lastResult.GetValueOrDefault() + current.GetValueOrDefault();
				else
				{
					if (current == null)
						return lastResult;
					else
						return current;
				}
			}
		}

		private sealed class MaxAggregation : NumericAggregation
		{
			public override string DisplayName
			{
				get
				{
					return Resources.MaxAggregationMethodName;
				}
			}

			public override string Key
			{
				get
				{
					return "Max";
				}
			}

			public override double? Aggregate(double? current,
			                                  double? lastResult,
			                                  int index,
			                                  bool last)
			{
				// The first non-null value seeds the result. A later null never replaces it,
				// because the comparison requires current to be non-null.
				if (lastResult == null)
					return current;
				if (current != null && current.GetValueOrDefault() > lastResult.GetValueOrDefault())
					return current;
				else
					return lastResult;
			}
		}

		private sealed class MinAggregation : NumericAggregation
		{
			public override string DisplayName
			{
				get
				{
					return Resources.MinAggregationMethodName;
				}
			}

			public override string Key
			{
				get
				{
					return "Min";
				}
			}

			public override double? Aggregate(double? current, double? lastResult,
			                                  int index, bool last)
			{
				// Same seeding as Max. For example, 5, null, 2 gives 2.
				if (lastResult == null)
					return current;
				if (current != null && current.GetValueOrDefault() < lastResult.GetValueOrDefault())
					return current;
				else
					return lastResult;
			}
		}

		private sealed class AverageAggregation : NumericAggregation
		{
			public override string DisplayName
			{
				get
				{
					return Resources.AverageAggregationMethodName;
				}
			}

			public override string Key
			{
				get
				{
					return "Average";
				}
			}

			/// <summary>
			/// Average values can have fractions even when the field is integral, so this converter
			/// replaces the default while Average is the aggregation (see the PropertyDescriptors
			/// setter).
			/// </summary>
			public override NumericConverter GetCustomConverter(NumericConverter baseConverter)
			{
				return new AverageNumericConverter(baseConverter);
			}

			/// <summary>
			/// The running value is a sum until the call with last set, which divides by index + 1.
			/// For example, 2, 4, 6 at indexes 0 to 2 sums to 12, and the last call returns 12 / 3
			/// = 4. Null values are not added but still count in index.
			/// </summary>
			public override double? Aggregate(double? current,
			                                  double? lastResult,
			                                  int index,
			                                  bool last)
			{
				if (lastResult == null)
					return current;

				if (current == null)
				{
					if (last)    // Last aggregation, we have to divide.
						return lastResult.GetValueOrDefault() / (index + 1);

					return lastResult;
				}

				double sum = lastResult.GetValueOrDefault() + current.GetValueOrDefault();

				if (last)    // Last aggregation, we have to divide.
					return sum / (index + 1);

				return sum;
			}
		}

		/// <summary>
		/// Provides <see cref="IAggregationMethod"/>s for use on numeric data.
		/// </summary>
		public static class AggregationMethods
		{
			/// <summary>
			/// Returns a new <see cref="IAggregationMethod"/> that computes the
			/// sum of the group members.
			/// </summary>
			/// <value>The aggregation method.</value>
			public static IAggregationMethod<double?> Sum
			{
				get
				{
					return new SumAggregation();
				}
			}

			/// <summary>
			/// Returns a new <see cref="IAggregationMethod"/> that returns the maximum
			/// value of the group.
			/// </summary>
			/// <value>The aggregation method.</value>
			public static IAggregationMethod<double?> Max
			{
				get
				{
					return new MaxAggregation();
				}
			}

			/// <summary>
			/// Returns a new <see cref="IAggregationMethod"/> that returns the minimum
			/// value of the group.
			/// </summary>
			/// <value>The aggregation method.</value>
			public static IAggregationMethod<double?> Min
			{
				get
				{
					return new MinAggregation();
				}
			}

			/// <summary>
			/// Returns a new <see cref="IAggregationMethod"/> that computes the average
			/// value of all group members.
			/// </summary>
			/// <value>The aggregation method.</value>
			public static IAggregationMethod<double?> Average
			{
				get
				{
					return new AverageAggregation();
				}
			}

			/// <summary>
			/// Returns a new <see cref="IAggregationMethod"/> that returns the value of the first group member.
			/// </summary>
			/// <value>The aggregation method.</value>
			public static IAggregationMethod<double?> First
			{
				get
				{
					return new FirstAggregationMethod<double?>();
				}
			}

			/// <summary>
			/// Returns a new <see cref="IAggregationMethod"/> that returns the value of the last group member.
			/// </summary>
			/// <value>The aggregation method.</value>
			public static IAggregationMethod<double?> Last
			{
				get
				{
					return new LastAggregationMethod<double?>();
				}
			}
		}

		/// <summary>
		/// Base for the numeric aggregations. GetCustomConverter returns null unless an aggregation
		/// needs to change how its result is converted.
		/// </summary>
		private abstract class NumericAggregation : IAggregationMethod<double?>
		{
			public abstract string DisplayName
			{
				get;
			}

			public abstract string Key
			{
				get;
			}

			public abstract double? Aggregate(double? current, double? lastResult, int index, bool last);

			public virtual NumericConverter GetCustomConverter(NumericConverter baseConverter)
			{
				return null;
			}
		}

		#endregion

		#region IGroupMembership

		/// <summary>
		/// Provides <see cref="IGroupMembership"/>s for use on numeric data.
		/// </summary>
		public static class GroupMemberships
		{
			/// <summary>
			/// Gets an <see cref="EqualValueGrouping{TData}"/> for use on numeric data.
			/// </summary>
			/// <value>The membership.</value>
			public static EqualValueGrouping<double?> EqualValue
			{
				get
				{
					return new EqualValueGrouping() { Name = Resources.NumericEqualValueGrouping };
				}
			}

			/// <summary>
			/// Gets a <see cref="FixedSizeIntervalGrouping"/> for use on numeric data.
			/// </summary>
			/// <value>The membership.</value>
			public static FixedSizeIntervalGrouping FixedSizeInterval
			{
				get
				{
					// Intervals default to width 1.0. For example, 2.3 and 2.9 fall in the same
					// group while 3.1 falls in the next one.
					return new FixedSizeIntervalGrouping() { Size = 1d,
					                                         Name = Resources.FixedSizeIntervalGrouping,
					                                       };
				}
			}

			/// <summary>
			/// Gets a <see cref="VariableSizeIntervalGrouping"/> for use on numeric data.
			/// </summary>
			/// <value>The membership.</value>
			public static VariableSizeIntervalGrouping VariableSizeInterval
			{
				get
				{
					return new VariableSizeIntervalGrouping() { Name = Resources.VariableSizeIntervalGrouping };
				}
			}

			/// <summary>
			/// Gets a <see cref="ConstantGrouping{TData}"/> for use on numeric data.
			/// </summary>
			/// <value>The membership.</value>
			public static ConstantGrouping<double?> Constant
			{
				get
				{
					return new ConstantGrouping() { Name = Resources.ConstantIntervalGrouping };
				}
			}
		}

		/// <summary>
		/// An <see cref="FixedSizeIntervalGrouping" /> for use on numeric data.
		/// </summary>
		public class FixedSizeIntervalGrouping : FixedSizeIntervalGrouping<double, double>
		{
			/// <summary>
			/// Gets the minimum representable value for <typeparamref name="TData"/>.
			/// </summary>
			/// <value>The minimum representable value for <typeparamref name="TData"/>.</value>
			protected override double MinValue
			{
				get
				{
					return double.MinValue;
				}
			}

			/// <summary>
			/// Gets the maximum representable value for <typeparamref name="TData"/>.
			/// </summary>
			/// <value>The maximum representable value for <typeparamref name="TData"/>.</value>
			protected override double MaxValue
			{
				get
				{
					return double.MaxValue;
				}
			}

			/// <summary>
			/// Gets the <see cref="IOperand{T}"/> used as the origin of the range population.
			/// </summary>
			/// <value>The origin.</value>
			/// <remarks>
			/// This operand is used by grouping methods to construct the interval for all items.
			/// </remarks>
			protected override IOperand<double> OriginNumericOperandProtected
			{
				get
				{
					NumericLeaf op = new NumericLeaf();
					// A new operand is built on each read, so it reflects the current Origin.
					op.Value = (double)Origin;
					return op;
				}
			}

			/// <summary>
			/// Gets the <see cref="IOperand{T}"/> used as the operand that represents the size of the
			/// range population.
			/// </summary>
			/// <value>The size of the population.</value>
			protected override IOperand<double> SizeNumeric
			{
				get
				{
					NumericLeaf op = new NumericLeaf();
					op.Value = (double)Size;
					return op;
				}
			}

			/// <summary>
			/// Converts between <typeparamref name="TData"/> and
			/// <see cref="double"/>.
			/// </summary>
			/// <param name="value">The value to convert.</param>
			/// <returns>The converted value.</returns>
			protected override double ToNumeric(double value)
			{
				return value;
			}

			/// <summary>
			/// Converts between <see cref="double"/> and <typeparamref name="TData"/>.
			/// </summary>
			/// <param name="value">The value to convert.</param>
			/// <returns>The converted value.</returns>
			protected override double ToNumericSize(double value)
			{
				return value;
			}

			/// <summary>
			/// Converts between <see cref="double"/> and <typeparamref name="TData"/>.
			/// </summary>
			/// <param name="value">The value to convert.</param>
			/// <returns>The converted value.</returns>
			protected override double FromNumeric(double value)
			{
				return value;
			}

			/// <summary>
			/// Converts an <see cref="IOperand{TData}"/> of type <typeparamref name="TData"/> to an
			/// <see cref="IOperand{Double}"/>.
			/// </summary>
			/// <param name="operand">The operand to convert.</param>
			/// <returns>The converted operand.</returns>
			protected override IOperand<double> TOperandToNumeric(IOperand<double> operand)
			{
				return operand;
			}

			/// <summary>
			/// Gets the <see cref="Control"/> used for input of <see cref="Size"/>.
			/// </summary>
			/// <returns>The <see cref="Control"/> used for input of <see cref="Size"/>.</returns>
			protected override Control GetInputControlsInternal()
			{
				return new NumericFixedSizeIntervalGroupMembershipControl { GroupMembership = this };
			}
		}

		/// <summary>
		/// An <see cref="EqualValueGrouping{TData}"/> for use on numeric data.
		/// </summary>
		internal class EqualValueGrouping : EqualValueGrouping<double?>
		{
		}

		/// <summary>
		/// An <see cref="VariableSizeIntervalGrouping{TData}"/> for use on numeric data.
		/// </summary>
		public class VariableSizeIntervalGrouping : VariableSizeIntervalGrouping<double, double>,
		                                            IPropertyManagerContainer
		{
			/// <summary>
			/// This class keeps no properties of its own. The manager exists so the save and load
			/// recursion still writes and reads a state entry at this level.
			/// </summary>
			private static readonly string[] propertyManagerNames = new string[] { };

			/// <summary>
			/// Returns null because there are no nested containers below this grouping.
			/// </summary>
			private SysaVo.WinForms.Internal.PropertyManager.ContainerCollection containers
			{
				get
				{
					return null;
				}
			}

			private PropertyManager propertyManager = new PropertyManager(propertyManagerNames,
			                                                              new int[0]);

			/// <summary>
			/// Resolves nested properties (such as a <see cref="SysaVo.WinForms.Internal.PropertyManager"/>)
			/// for a recursive call to <see cref="Save(IPersistWriter)"/>.
			/// </summary>
			/// <param name="savedPropertyManagers">Contains all saved <see cref="SysaVo.WinForms.Internal.PropertyManager"/>s.</param>
			/// <param name="level">The recursion depth.</param>
			/// <param name="index">The current index of the recursive call inside the
			/// <see cref="IPropertyManagerContainer" />.</param>
			/// <param name="reverseOperations">Whether to resolve the properties
			/// or to restore their original value.</param>
			/// <param name="isAnyPropertySet">Whether to set <paramref name="isAnyPropertySet" />
			/// to <c>true</c>.</param>
			/// <param name="isAnyPropertyDirty">Whether to set <paramref name="isAnyPropertyDirty" />
			/// to <c>true</c>.</param>
			[CLSCompliant(false)]
			protected override void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers,
			                                                int level,
			                                                int index,
			                                                bool reverseOperations,
			                                                out bool isAnyPropertySet,
			                                                out bool isAnyPropertyDirty)
			{
				// Own state is written before the base class at level + 1, index 0.
				// RestorePropertyManagers reads in the same order.
				propertyManager.SaveState(savedPropertyManagers, level, index);
				base.ResolveNestedProperties(savedPropertyManagers, level + 1, 0, reverseOperations,
				                             out isAnyPropertySet, out isAnyPropertyDirty);
				// The base reports its own flags, and this manager's flags are added to them.
				isAnyPropertySet |= propertyManager.IsAnySet;
				isAnyPropertyDirty |= propertyManager.IsAnyDirty;
			}

			/// <summary>
			/// Restores the nested <see cref="SysaVo.WinForms.Internal.PropertyManager"/>s
			/// in a recursive call to <see cref="Load(IPersistReader)"/>.
			/// </summary>
			/// <param name="savedPropertyManagers">Contains all saved <see cref="SysaVo.WinForms.Internal.PropertyManager"/>s.</param>
			/// <param name="level">The recursion depth.</param>
			/// <param name="index">The current index of the recursive call inside the
			/// <see cref="IPropertyManagerContainer" />.</param>
			/// <param name="reverseOperations">Whether to resolve the properties
			/// or to restore their original value.</param>
			[CLSCompliant(false)]
			protected override void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers,
			                                                int level,
			                                                int index,
			                                                bool reverseOperations)
			{
				// Mirrors ResolveNestedProperties: own state first, then the base class one level
				// deeper.
				propertyManager.RestoreFromState(savedPropertyManagers, level, index);

				base.RestorePropertyManagers(savedPropertyManagers, level + 1, 0,
				                             reverseOperations);
			}

			/// <summary>
			/// Resets any <see cref="SysaVo.WinForms.Internal.PropertyManager"/>s to their
			/// values after the last <see cref="Save" /> or <see cref="Load" /> operation.
			/// </summary>
			protected override void ResetDirty()
			{
				base.ResetDirty();
				propertyManager.ResetDirty();
			}

			/// <summary>
			/// Called to set all dirty flags after a recursive <see cref="Save(IPersistWriter)"/>
			/// operation, and prepares the nested <see cref="SysaVo.WinForms.Internal.PropertyManager"/>s for another
			/// call to <see cref="Save(IPersistWriter)"/>.
			/// </summary>
			protected override void MakeSetDirty()
			{
				base.MakeSetDirty();
				propertyManager.MakeSetDirty();
			}

			/// <summary>
			/// Saves an object to a stream.
			/// </summary>
			/// <param name="writer">The persistence stream to write to.</param>
			[CLSCompliant(false)]
			protected override void Save(IPersistWriter writer)
			{
				base.Save(writer);

				propertyManager.Save(writer);
			}

			/// <summary>
			/// Loads the object state from a stream.
			/// </summary>
			/// <param name="reader">The persistence stream to read from.</param>
			[CLSCompliant(false)]
			protected override void Load(IPersistReader reader)
			{
				base.Load(reader);

				propertyManager.Load(reader);
			}

			/// <summary>
			/// Gets the <see cref="IOperand{T}" /> used as the origin of the range population.
			/// </summary>
			/// <value>The origin.</value>
			/// <remarks>
			/// This operand is used by grouping methods to construct the interval for all items.
			/// </remarks>
			protected override IOperand<double> OriginNumericOperandProtected
			{
				get
				{
					// Converts Origin to double and then to a NumericLeaf through a conversion
					// operator, rather than building the leaf with its setter as
					// FixedSizeIntervalGrouping does.
					return (NumericLeaf)(double)Origin;
				}
			}

			/// <summary>
			/// Converts an <see cref="IOperand{TData}"/> of type <typeparamref name="TData"/> to an
			/// <see cref="IOperand{Double}" />.
			/// </summary>
			/// <param name="operand">The operand to convert.</param>
			/// <returns>
			/// The converted operand.
			/// </returns>
			protected override IOperand<double> TOperandToNumeric(IOperand<double> operand)
			{
				return operand;
			}

			/// <summary>
			/// Gets the maximum representable value for <typeparamref name="TData"/>.
			/// </summary>
			/// <value>The maximum representable value for <typeparamref name="TData"/>.</value>
			protected override double MaxValue
			{
				get
				{
					return double.MaxValue;
				}
			}

			/// <summary>
			/// Gets the minimum representable value for <typeparamref name="TData"/>.
			/// </summary>
			/// <value>The minimum representable value for <typeparamref name="TData"/>.</value>
			protected override double MinValue
			{
				get
				{
					return double.MinValue;
				}
			}

			/// <summary>
			/// Converts between <typeparamref name="TData"/> and
			/// <see cref="double"/>.
			/// </summary>
			/// <param name="value">The value to convert.</param>
			/// <returns>
			/// The converted value.
			/// </returns>
			protected override double ToNumeric(double value)
			{
				return value;
			}

			/// <summary>
			/// Converts between <see cref="double"/> and
			/// <typeparamref name="TData"/>.
			/// </summary>
			/// <param name="value">The value to convert.</param>
			/// <returns>
			/// The converted value.
			/// </returns>
			internal override double GetIntervalSize(double value)
			{
				return value;
			}

			/// <summary>
			/// Converts between <see cref="double"/> and
			/// <typeparamref name="TData"/>.
			/// </summary>
			/// <param name="value">The value to convert.</param>
			/// <returns>
			/// The converted value.
			/// </returns>
			protected override double FromNumeric(double value)
			{
				return value;
			}

			/// <summary>
			/// Gets the <see cref="Control" /> used for input of the intervals.
			/// </summary>
			/// <returns>
			/// The <see cref="Control" /> used for input of the intervals.
			/// </returns>
			protected override Control GetInputControlsInternal()
			{
				NumericVariableSizeIntervalGroupMembershipControl control = new NumericVariableSizeIntervalGroupMembershipControl();
				// The control is bound to this grouping so its edits apply to these intervals.
				control.SetGroupMembership(this);
				return control;
			}
		}

		/// <summary>
		/// A <see cref="ConstantGrouping{TData}"/> for use on numeric data.
		/// </summary>
		internal class ConstantGrouping : ConstantGrouping<double?>
		{
		}
		#endregion
	}
}
