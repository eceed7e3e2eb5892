/*
 * Converts boxed values of the primitive types, DateTime, TimeSpan and strings to a nullable
 * double and back, for use with a matching data type. FromType reads the type code and picks one
 * private sealed subclass per supported type, and any other type gets a converter that yields
 * null. The public ConvertToDouble and ConvertFromDouble handle null themselves and only call the
 * abstract NotNull methods with a real value, which each subclass implements by casting, unboxing
 * or parsing. DateTime and TimeSpan are carried as whole milliseconds, using TicksUnit as the
 * divisor.
 */
using System;
using System.Windows.Forms;

namespace SysaVo.WinForms.Data.Internal
{
    /// <summary>
    /// Represents a contract for numeric type converters.
    /// </summary>
    public abstract class NumericConverter
    {
        /// <summary>
        /// Date and time constants.
        /// </summary>
        public const int TicksUnit = 10000;

        #region Non Null conversion

        /// <summary>
        /// Performs numeric conversion when the specified <paramref name="value"/> is not null.
        /// </summary>
        /// <param name="value">An Object that contains the value.</param>
        /// <param name="formatProvider">An object that supplies culture-specific format information.</param>
        /// <returns></returns>
        protected abstract double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider);

        /// <summary>
        /// Performs numeric conversion when the specified <paramref name="value"/> is not null.
        /// </summary>
        /// <param name="value">A <see cref="Double"/> value.</param>
        /// <param name="formatProvider">An object that supplies culture-specific format information.</param>
        protected abstract object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider);

        #endregion

        #region Utils

        /// <summary>
        /// Converts from <see cref="System.Object"/> type to <see cref="Double"/> type.
        /// </summary>
        /// <param name="value">An <see cref="Object"/> that contains the value.</param>
        /// <param name="formatProvider">An object that supplies culture-specific format information.</param>
        /// <returns></returns>
        public double? ConvertToDouble(object value, IFormatProvider formatProvider)
        {
            // Both null and DBNull.Value map to null here, so no subclass's ConvertToDoubleNotNull
            // receives either one; those methods cast or unbox value directly and would throw on
            // them.
            if (value == null || value == DBNull.Value)
                return null;
            return ConvertToDoubleNotNull(value, formatProvider);
        }

        /// <summary>
        /// Converts from <see cref="System.Nullable(System.Double)"/> type.
        /// </summary>
        /// <param name="value">A <see cref="System.Nullable(System.Double)"/> value.</param>
        /// <param name="formatProvider">An object that supplies culture-specific format information.</param>
        /// <returns></returns>
        public object ConvertFromDouble(double? value, IFormatProvider formatProvider)
        {
            // An empty nullable returns null without reaching the subclass, mirroring the null
            // check in ConvertToDouble.
            if (!value.HasValue)
                return null;
            return ConvertFromDoubleNotNull(value.Value, formatProvider);
        }

        /// <summary>
        /// Returns a <see cref="NumericConverter"/> instance for a specific type.
        /// </summary>
        /// <param name="type">A data type.</param>
        /// <returns></returns>
        public static NumericConverter FromType(Type type)
        {
            // The switch reads the TypeCode of whatever DataField.UnwrapNullableType returns for
            // type, and every call builds a new converter instance.
            var typeEnum = Type.GetTypeCode(DataField.UnwrapNullableType(type));
            switch (typeEnum)
            {
                case TypeCode.Boolean:
                    return new BooleanConverter();
                case TypeCode.Char:
                    return new CharConverter();
                // SByte has its own converter, since the byte converter unboxes to byte.
                case TypeCode.SByte:
                    return new SByteConverter();
                case TypeCode.Byte:
                    return new ByteConverter();
                case TypeCode.Int16:
                    return new Int16Converter();
                case TypeCode.UInt16:
                    return new UInt16Converter();
                case TypeCode.Int32:
                    return new Int32Converter();
                case TypeCode.UInt32:
                    return new UInt32Converter();
                case TypeCode.Int64:
                    return new Int64Converter();
                case TypeCode.UInt64:
                    return new UInt64Converter();
                case TypeCode.Single:
                    return new SingleConverter();
                case TypeCode.Double:
                    return new DoubleConverter2();
                case TypeCode.Decimal:
                    return new DecimalConverter();
                case TypeCode.DateTime:
                    return new DateTimeConverter();
                case TypeCode.String:
                    return new StringConverter();
                default:
                    // TimeSpan has no TypeCode of its own, so it is matched by type here, after
                    // unwrapping a nullable type.
                    if (DataField.UnwrapNullableType(type) == typeof(TimeSpan))
                        return new TimeSpanConverter();
                    // Any type not matched above, such as object, gets NullConverter, which turns
                    // every value into null in both directions.
                    return new NullConverter();
            }
        }

        #endregion

        /// <summary>
        /// True and false become 1 and 0; on the way back any value other than 0 becomes true, so
        /// 0.5 gives true, and so does NaN, because NaN != 0.
        /// </summary>
        private sealed class BooleanConverter : NumericConverter
        {
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                value != 0;

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                (bool)value ? 1 : 0;
        }

        /// <summary>
        /// Here and in the other integral converters below, unboxing with a cast demands a box of
        /// exactly that type, so a boxed int 5 passed to ByteConverter throws InvalidCastException.
        /// The cast from double drops the fraction toward zero, so 200.9 becomes 200.
        /// </summary>
        private sealed class ByteConverter : NumericConverter
        {
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                (byte)value;

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                (byte)value;
        }

        private sealed class SByteConverter : NumericConverter
        {
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                (sbyte)value;

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                (sbyte)value;
        }

        /// <summary>
        /// A char maps to its UTF-16 code value, 'A' to 65; going back, the double goes through
        /// ushort first, so 65.9 becomes 65 and then 'A'.
        /// </summary>
        private sealed class CharConverter : NumericConverter
        {
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                (char)(ushort)value;

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                (char)value;
        }

        private sealed class DateTimeConverter : NumericConverter
        {
            /// <summary>
            /// TicksUnit is 10000 ticks, one millisecond since a tick is 100 nanoseconds, so the
            /// double holds milliseconds counted from DateTime's zero tick, and multiplying
            /// restores the ticks.
            /// </summary>
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                new DateTime((long)(value * TicksUnit));

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider)
            {
                var time = (DateTime)value;
                // Ticks / TicksUnit is long division, so ticks below a millisecond are dropped
                // before the cast: 12345678 ticks give 1234.0, and converting that back yields
                // 12340000 ticks, losing 5678.
                return (double)(time.Ticks / TicksUnit);
            }
        }

        /// <summary>
        /// Uses the same millisecond scale as DateTimeConverter; a negative span is truncated
        /// toward zero, so -15000 ticks become -1.0 and come back as -10000 ticks.
        /// </summary>
        private sealed class TimeSpanConverter : NumericConverter
        {
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                new TimeSpan((long)(value * TicksUnit));

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider)
            {
                var span = (TimeSpan)value;
                return (double)(span.Ticks / TicksUnit);
            }
        }

        private sealed class DecimalConverter : NumericConverter
        {
            /// <summary>
            /// Casting a double to decimal throws OverflowException when the value is NaN, infinite
            /// or beyond decimal's range, such as 1e30.
            /// </summary>
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                (decimal)value;

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                decimal.ToDouble((decimal)value);
        }

        private sealed class DoubleConverter2 : NumericConverter
        {
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                value;

            /// <summary>
            /// Unlike the other converters, this one goes through Convert.ChangeType, so any
            /// IConvertible input is accepted, such as a boxed int 3 or a numeric string parsed
            /// under formatProvider; the as double? then wraps the boxed double result.
            /// </summary>
            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                Convert.ChangeType(value, typeof(double), formatProvider) as double?;
        }

        private sealed class SingleConverter : NumericConverter
        {
            /// <summary>
            /// Narrowing to float rounds to the nearest float, so 0.1 comes back from
            /// ConvertToDouble as about 0.100000001490116 rather than 0.1.
            /// </summary>
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                (float)value;

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                (float)value;
        }

        private sealed class Int32Converter : NumericConverter
        {
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                (int)value;

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                (int)value;
        }

        private sealed class Int16Converter : NumericConverter
        {
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                (short)value;

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                (short)value;
        }

        private sealed class Int64Converter : NumericConverter
        {
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                (long)value;

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                (long)value;
        }

        private sealed class UInt32Converter : NumericConverter
        {
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                (uint)value;

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                (uint)value;
        }

        private sealed class UInt16Converter : NumericConverter
        {
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                (ushort)value;

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                (ushort)value;
        }

        private sealed class UInt64Converter : NumericConverter
        {
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                (ulong)value;

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                (ulong)value;
        }

        private sealed class StringConverter : NumericConverter
        {
            /// <summary>
            /// The double is formatted with the number rules of formatProvider, such as its decimal
            /// separator.
            /// </summary>
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                value.ToString(formatProvider);

            /// <summary>
            /// The cast throws InvalidCastException for a value that is not a string, and
            /// double.Parse throws FormatException for text such as "abc".
            /// </summary>
            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                double.Parse((string)value, formatProvider);
        }

        /// <summary>
        /// Returned for unsupported types, so both directions yield null whatever the input.
        /// </summary>
        private sealed class NullConverter : NumericConverter
        {
            protected override object ConvertFromDoubleNotNull(double value, IFormatProvider formatProvider) =>
                null;

            protected override double? ConvertToDoubleNotNull(object value, IFormatProvider formatProvider) =>
                null;
        }
    }
}
