/*
 * Tells the designer to serialize an image border as a call to its ImageBorderType constructor,
 * passing the value's Type property. It also exposes the value's own properties so the property
 * grid can expand it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;

namespace DravoTec.WinForms.Adornments
{
	/// <summary>Lets the designer serialize an image border as a constructor call.</summary>
	internal class ImageBorderConverter : TypeConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(InstanceDescriptor))
				return true;
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(InstanceDescriptor))
			{
				// Type is read by reflection on the value's runtime class rather than through a
				// cast.
				object type = value.GetType().GetProperty("Type").GetValue(value, null);
				ConstructorInfo constructor = typeof(ImageBorder).GetConstructor(new Type[] { typeof(ImageBorderType) });
				// False marks the descriptor incomplete, so the serializer also writes the
				// remaining property settings after the constructor call.
				return new InstanceDescriptor(constructor, new object[] { type }, false);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			return TypeDescriptor.GetProperties(value, attributes);
		}

		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
	}
}
