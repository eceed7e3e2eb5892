/*
 * Converts between text and values of a type that has public static properties and a public
 * constructor taking one string, for property grids and designer serialization. Text becomes a
 * value by cleaning the string and passing it to that constructor of the target type. Values
 * become text, or an InstanceDescriptor, through their public Name property. The target type is
 * the edited property's type when a context is given, otherwise the type passed to the
 * constructor. The suggested list holds the value of every public static property of the
 * property's type, and typing other text is still allowed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using SysaVo.WinForms.Internal;
using System.Reflection;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
namespace DravoTec.WinForms.Gauge.Designer
{
    internal abstract class StaticPropertyConverter : TypeConverter
    {
        // Fields
        private readonly Type defaultType;

        // Methods
        protected StaticPropertyConverter(Type type)
        {
            defaultType = type;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string) || destinationType == typeof(InstanceDescriptor))
                return true;
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value.GetType() != typeof(string))
                return base.ConvertFrom(context, culture, value);

            string text = (string)value;
            // Semicolons and colons are removed anywhere in the text, not only at the ends, and
            // then whitespace is trimmed; for example " Solid; " becomes "Solid".
            text = text.Replace(";", "").Replace(":", "");
            text = text.Trim();
            Type type = null;
            // With no context there is no property descriptor to read, so the type given by the
            // subclass is used instead.
            if (context == null)
                type = defaultType;
            else
                type = context.PropertyDescriptor.PropertyType;

            // The target type must declare a public constructor taking a single string, and the
            // cleaned text is passed to it as given.
            ConstructorInfo constructor = type.GetConstructor(new Type[] { typeof(string) });
            return constructor.Invoke(new object[] { text });
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
                return GetName(value);

            if (destinationType == typeof(InstanceDescriptor))
            {
                ConstructorInfo constructor = value.GetType().GetConstructor(new Type[] { typeof(string) });
                // Designer code rebuilds the value by calling the string constructor with its
                // Name, so a value's Name must produce an equal value when passed back in.
                return new InstanceDescriptor(constructor, new object[] { GetName(value) });
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        private string GetName(object value)
        {
            // The Name property is looked up on the runtime type of the value, so every converted
            // value must expose a readable Name.
            PropertyInfo property = value.GetType().GetProperty("Name");
            return (string)property.GetValue(value, new object[0]);
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Returning false lets the user type text that is not among the standard values.
            return false;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return context != null;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            if (context == null)
                return base.GetStandardValues(context);

            ArrayList values = new ArrayList();
            // Each static property is read with a null target, so the list has one entry per
            // public static property of that type, whatever its value.
            PropertyInfo[] properties = context.PropertyDescriptor.PropertyType.GetProperties(BindingFlags.Static | BindingFlags.Public);
            for (int i = 0; i < properties.Length; i++)
            {
                PropertyInfo property = properties[i];
                values.Add(property.GetValue(null, new object[0]));
            }
            return new TypeConverter.StandardValuesCollection(values);
        }
    }
}
