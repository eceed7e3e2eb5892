/*
 * Binds a DataField to the property descriptor that reads its values and to a usage, and lazily
 * builds value converters from them. GetValue reads a row through the descriptor, substituting the
 * field's null value when configured. DisplayName prefers explicit Text, then the field's or the
 * descriptor's display name.
 */
namespace DravoTec.WinForms.Internal
{
  using System.ComponentModel;
  using System.Data;
  using SysaVo.WinForms.Internal;
  using SysaVo.WinForms.Data;
  using SysaVo.WinForms.Data.Internal;

  [TypeConverter(typeof(InstanceDescriptorConverter))]
  public sealed class DataFieldMapping
	{
		public DataFieldMapping()
		{
		}

		/// <summary>
		/// Returns the field's data path, or an empty string when no field is set.
		/// </summary>
		public override string ToString()
		{
			if (DataField != null)
				return DataField.DataPath;
			return string.Empty;
		}

		public DataFieldMapping(DataField field, PropertyDescriptor propertyDescriptor, DataFieldUsage usage)
		{
			DataField = field;
      Usage = usage;
      PropertyDescriptor = propertyDescriptor;
		}

    private NumericConverter toDoubleConverter;

    public DataField DataField
		{
			get
			{
				return this.dataField;
			}
			private set
			{
				this.dataField = value;
			}
		}
    public PropertyDescriptor PropertyDescriptor
		{
			get
			{
				return this.propertyDescriptor;
			}
			private set
			{
				this.propertyDescriptor = value;
			}
		}
    public DataFieldUsage Usage
    {
      get
      {
        return usage;
      }
      set
      {
        usage = value;
      }
    }

    public int BindingIndex
    {
      get
      {
        return this.bindingIndex;
      }
      set
      {
        bindingIndex = value;
      }
    }
    public string Text
    {
      get
      {
        return this.text;
      }
      set
      {
        text = value;
      }
    }

    public string DisplayName
    {
      get
      {
        if (DataField != null && string.IsNullOrEmpty(Text))
        {
          IDataFieldEx fieldEx = DataField;
          // When the field's first property descriptor is its item descriptor, the field's own
          // name is used; otherwise the mapped property's name is used.
          if (object.ReferenceEquals(fieldEx.PropertyDescriptors[0], fieldEx.ItemDescriptor))
            return DataField.DisplayName;
          return PropertyDescriptor.DisplayName;
        }
        return Text;
      }
    }
    public NumericConverter ToDoubleConverter
    {
      get
      {
        // Cached after the first non-null lookup; a null result is looked up again on the next
        // read.
        if (toDoubleConverter == null)
          toDoubleConverter = ((IDataFieldEx)DataField).DoubleConverter;
        return toDoubleConverter;
      }
    }

    private ToStringConverter toStringConverter;
    public ToStringConverter ToStringConverter
    {
      get
			{
        if (toStringConverter == null)
        {
          NumericConverter iNumericConverter;
          // Only property types that the numeric field supports get a numeric converter; other
          // types get a ToStringConverter built with null.
          if (NumericDataField.SupportsDataType(PropertyDescriptor.PropertyType))
            iNumericConverter = ToDoubleConverter;
          else
            iNumericConverter = null;
          toStringConverter = new ToStringConverter(iNumericConverter);
        }
        return toStringConverter;
			}
    }

		public object GetValue(object currentRow)
		{
			object rv = PropertyDescriptor.GetValue(currentRow);
			// A null value is replaced only when the field's NullUsage is UseNullValue; otherwise
			// null is returned.
			if (rv == null && DataField.NullUsage == NullUsage.UseNullValue)
				rv = DataField.NullValue;
			return rv;
		}

    private DataField dataField;
    private PropertyDescriptor propertyDescriptor;
    private DataFieldUsage usage;
    private int bindingIndex;
    private string text;
  }
}
