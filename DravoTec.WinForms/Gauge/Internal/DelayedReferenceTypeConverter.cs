using System;
using System.ComponentModel;
using System.Globalization;

namespace DravoTec.WinForms.Gauge.Internal
{
    /// <summary>
    /// Shows a delayed reference in the property grid as the property it points at, with its
    /// details expandable.
    /// </summary>
    internal class DelayedReferenceTypeConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            BaseDelayedReference reference = value as BaseDelayedReference;
            if (reference != null && destinationType == typeof(string))
                return string.Format(culture, "{0} ({1})", reference.GetPropertyName(), reference.GetReferenceType());
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
