/*
 * Turns any value into text by passing it through the formatter, first converting non-string
 * values to a nullable double with the given NumericConverter.
 */
using System;

namespace SysaVo.WinForms.Data.Internal
{
    /// <summary>
    /// Converts any value of type <see cref="Object"/> to <see cref="String"/> type.
    /// </summary>
    public class ToStringConverter
    {
        private NumericConverter converter;

        public ToStringConverter(NumericConverter numericConverter) =>
            converter = numericConverter;

        public virtual string Convert(object value, ICustomFormatter formatter, IFormatProvider formatProvider)
        {
            if (value == null || value == DBNull.Value)
                return string.Empty;
            // Strings skip the converter; with no converter, the original value reaches the
            // formatter.
            if (!(value is string) && converter != null)
                value = converter.ConvertToDouble(value, formatProvider);
            return formatter.Format(null, value, formatProvider);
        }
    }
}
