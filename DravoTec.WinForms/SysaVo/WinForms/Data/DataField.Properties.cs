using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using SysaVo.WinForms.Data.Expressions;
using SysaVo.WinForms.Internal;

namespace SysaVo.WinForms.Data
{
	public abstract partial class DataField
	{
		// The property indexes are the positions in propertyNames (see the static constructor):
		// Type 0, DataPath 1, Visible 2, DisplayName 3, ParentField 4, SortDirection 5,
		// SortingExpression 6, IsMeasure 7, NullUsage 8, CanFilterBy 9, CanGroupBy 10, CanSortBy 11,
		// ReadOnly 12, IsKey 13, Culture 14, ID 15, Format 19, CanPivotBy 20.

		/// <summary>
		/// Gets or sets the data type of the field.
		/// </summary>
		public virtual Type Type
		{
			get { return dataType; }
			set
			{
				dataType = value;
				InvalidateData();
			}
		}

		/// <summary>
		/// Gets or sets the name of the column or property of the data items the field reads.
		/// </summary>
		[DefaultValue(null)]
		public string DataPath
		{
			get { return caption; }
			set
			{
				caption = propertyManager.Set<string>(value, 1);
				// The descriptors are built again from the new path when next needed.
				propertyDescriptors = null;
				InvalidateData();
			}
		}

		[DefaultValue(true)]
		public bool Visible
		{
			get { return visibleFlag; }
			set { visibleFlag = propertyManager.Set<bool>(value, 2); }
		}

		/// <summary>
		/// Gets or sets the name shown for the field; while none is set it is the ID.
		/// </summary>
		public string DisplayName
		{
			get { return propertyManager.Get<string>(displayLabel, 3, delegate { return ID; }); }
			set { displayLabel = propertyManager.Set<string>(value, 3); }
		}

		/// <summary>
		/// Gets or sets the field this one is nested in.
		/// </summary>
		[DefaultValue(null)]
		public DataField ParentField
		{
			get { return parentField; }
			set { parentField = propertyManager.Set<DataField>(value, 4); }
		}

		[DefaultValue(SortDirection.Ascending)]
		public SortDirection SortDirection
		{
			get { return sortDirection; }
			set { sortDirection = propertyManager.Set<SortDirection>(value, 5); }
		}

		/// <summary>
		/// Gets or sets the expression the items are sorted by in place of the field's values (null: the values).
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDataFieldSortingExpression SortingExpression
		{
			get { return sortingExpression; }
			set { sortingExpression = propertyManager.Set<IDataFieldSortingExpression>(value, 6); }
		}

		/// <summary>
		/// Gets or sets whether the field holds measures (values that are aggregated) rather than dimensions.
		/// </summary>
		public bool IsMeasure
		{
			get { return isMeasure; }
			set { isMeasure = propertyManager.Set<bool>(value, 7); }
		}

		[DefaultValue(NullUsage.Ignore)]
		public NullUsage NullUsage
		{
			get { return nullUsage; }
			set
			{
				nullUsage = propertyManager.Set<NullUsage>(value, 8);
				InvalidateData();
			}
		}

		/// <summary>
		/// Gets or sets the value a null stands for when <see cref="NullUsage"/> is <see cref="NullUsage.AssumeValue"/>.
		/// </summary>
		[DefaultValue(null)]
		public object NullValue
		{
			get { return defaultValue; }
			set
			{
				defaultValue = value;
				InvalidateData();
			}
		}

		[DefaultValue(true)]
		public bool CanFilterBy
		{
			get { return canFilterBy && IsFilterableType; }
			set { canFilterBy = propertyManager.Set<bool>(value, 9); }
		}

		[DefaultValue(true)]
		public bool CanGroupBy
		{
			get { return canGroupBy && IsGroupableType; }
			set { canGroupBy = propertyManager.Set<bool>(value, 10); }
		}

		[DefaultValue(true)]
		public bool CanSortBy
		{
			get { return canSortBy && IsSortableType; }
			set { canSortBy = propertyManager.Set<bool>(value, 11); }
		}

		[DefaultValue(true)]
		public bool CanPivotBy
		{
			get { return canPivotBy && IsPivotableType; }
			set { canPivotBy = propertyManager.Set<bool>(value, 20); }
		}

		[DefaultValue(false)]
		public bool ReadOnly
		{
			get { return readOnlyFlag; }
			set { readOnlyFlag = propertyManager.Set<bool>(value, 12); }
		}

		[DefaultValue(false)]
		public bool IsKey
		{
			get { return isKey; }
			set { isKey = propertyManager.Set<bool>(value, 13); }
		}

		/// <summary>
		/// Gets or sets the culture the values are formatted with; while none is set it is the container's or the current culture.
		/// </summary>
		public CultureInfo Culture
		{
			get { return culture ?? ResolveCulture(); }
			set { culture = propertyManager.Set<CultureInfo>(value, 14); }
		}

		/// <summary>
		/// Gets or sets the format string of the values (e.g. "N2"); while none is set it is <see cref="DefaultFormat"/>.
		/// </summary>
		public string Format
		{
			get { return propertyManager.Get<string>(format, 19, DefaultFormat); }
			set { format = propertyManager.Set<string>(value, 19); }
		}

		/// <summary>
		/// Gets the format used while <see cref="Format"/> is not set.
		/// </summary>
		public virtual string DefaultFormat
		{
			get { return null; }
		}

		/// <summary>
		/// Returns a new field for values of <paramref name="type"/>, or null when no kind of field takes them.
		/// </summary>
		public static DataField CreateFromType(Type type)
		{
			if (type == null)
				return null;
			if (BooleanDataField.SupportsDataType(type))
				return new BooleanDataField();
			if (NumericDataField.SupportsDataType(type))
				return new NumericDataField();
			if (DateTimeDataField.SupportsDataType(type))
				return new DateTimeDataField();
			if (TimeSpanDataField.SupportsDataType(type))
				return new TimeSpanDataField();
			if (StringDataField.SupportsDataType(type))
				return new StringDataField();
			if (ImageDataField.SupportsDataType(type))
				return new ImageDataField();
			return null;
		}

		/// <summary>
		/// Replaces <paramref name="field"/> by the field of <paramref name="fields"/> it refers to, when it is a reference.
		/// </summary>
		internal static void ResolveReference(ref DataField field, DataFieldCollection fields)
		{
			if (field == null)
				return;
			DataField resolved = field.ResolveReference(fields);
			if (resolved != null)
				field = resolved;
		}

		/// <summary>
		/// Compares two values of the field: nulls first, then by their natural order (text ordinally by the field's culture).
		/// </summary>
		public virtual int Compare(object x, object y)
		{
			if (x == DBNull.Value)
				x = null;
			if (y == DBNull.Value)
				y = null;
			if (x == null)
				return y == null ? 0 : -1;
			if (y == null)
				return 1;

			string xText = x as string;
			string yText = y as string;
			if (xText != null && yText != null)
				return string.Compare(xText, yText, false, Culture);

			IComparable comparable = x as IComparable;
			if (comparable != null)
			{
				if (x.GetType() != y.GetType() && y is IConvertible)
				{
					try
					{
						y = Convert.ChangeType(y, x.GetType(), CultureInfo.InvariantCulture);
					}
					catch (InvalidCastException)
					{
					}
					catch (FormatException)
					{
					}
				}
				if (x.GetType() == y.GetType())
					return comparable.CompareTo(y);
			}
			return string.Compare(Convert.ToString(x, Culture), Convert.ToString(y, Culture), false, Culture);
		}
	}
}
