using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Shows a collection in the property grid as "(Collection)", the way the designer shows lists, and has no
	/// properties of its own to expand.
	/// </summary>
	public class CollectionTypeConverter : TypeConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is ICollection)
				return "(Collection)";
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			return null;
		}

		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return false;
		}
	}
}
