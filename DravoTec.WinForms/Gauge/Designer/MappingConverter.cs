/*
 * Makes the property grid show a mapping value as the fixed text "(Mapping)", whatever its
 * contents, while other target types use the base converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;


namespace DravoTec.WinForms.Gauge.Designer
{
    internal class MappingConverter : TypeConverter
    {

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // The value is not inspected, so even null shows as "(Mapping)".
            if (destinationType == typeof(string))
            {
                return "(Mapping)";
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }




    }//class
}
