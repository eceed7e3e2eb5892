/*
 * Wraps another numeric converter so incoming values reach double through it, while doubles
 * converted back out stay boxed doubles.
 */
namespace SysaVo.WinForms.Data.Internal
{
    using System;

    public sealed class AverageNumericConverter : NumericConverter
    {
        private NumericConverter innerConverter;

        public AverageNumericConverter(NumericConverter converter)
        {
            this.innerConverter = converter;
        }

        /// <summary>
        /// Returns the double boxed unchanged; the inner converter is not used in this direction.
        /// </summary>
        protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider)
        {
            return value;
        }

        protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider)
        {
            double? nullable;
            // Values already of type double skip the inner converter entirely.
            if (Type.GetTypeCode(value.GetType()) == TypeCode.Double)
            {
                return new double?((double) value);
            }
            nullable = this.innerConverter.ConvertToDouble(value, formatProvider);
            return new double?(nullable.Value);
        }
    }
}
