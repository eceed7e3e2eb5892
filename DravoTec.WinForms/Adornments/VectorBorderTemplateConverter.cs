/*
 * Designer type converter that turns a value into an InstanceDescriptor calling the VectorBorder
 * constructor which takes a VectorBorderTemplate. It also exposes the value's own properties, so a
 * property grid can expand it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;
namespace DravoTec.WinForms.Adornments
{
    internal class VectorBorderTemplateConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor))
            {
                // Reads the public Template property by reflection. A value with no such property
                // makes GetProperty return null, and the GetValue call then throws.
                object template = value.GetType().GetProperty("Template").GetValue(value, null);
                ConstructorInfo method = typeof(VectorBorder).GetConstructor(new Type[]
                {
                    typeof(VectorBorderTemplate)
                });
                // Passing false marks the descriptor incomplete, so the serializer also writes the
                // object's remaining properties.
                return new InstanceDescriptor(method, new object[]
                {
                    template
                }, false);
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
