// Stands in for Nancy.DynamicDictionaryValue of the outside assembly Nancy 1.x: one query value or route parameter,
// converted on demand to the type the caller asks for ((bool)query["x"], Guid id = parameters.id, parameters.x * 1000).
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Globalization;
using System.Linq.Expressions;

namespace Nancy
{
    public class DynamicDictionaryValue : DynamicObject, IEquatable<DynamicDictionaryValue>
    {
        private readonly object value;

        public DynamicDictionaryValue(object value)
        {
            this.value = value;
        }

        public bool HasValue
        {
            get { return value != null; }
        }

        internal object Value
        {
            get { return value; }
        }

        /// <summary>Converts the value to the given type: no value gives null or the type's default.</summary>
        internal object ConvertTo(Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type);
            if (value == null || (value is string text && text.Length == 0 && underlying != null))
            {
                return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
            }
            var target = underlying ?? type;
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            var invariant = CultureInfo.InvariantCulture;
            var stringValue = Convert.ToString(value, invariant);
            if (target == typeof(string))
            {
                return stringValue;
            }
            if (target == typeof(bool))
            {
                if (bool.TryParse(stringValue, out var flag)) return flag;
                if (decimal.TryParse(stringValue, NumberStyles.Any, invariant, out var number)) return number != 0;
                return true;
            }
            if (target == typeof(Guid))
            {
                return Guid.Parse(stringValue);
            }
            if (target == typeof(TimeSpan))
            {
                return TimeSpan.Parse(stringValue, invariant);
            }
            if (target == typeof(DateTime))
            {
                return DateTime.Parse(stringValue, invariant, DateTimeStyles.RoundtripKind);
            }
            if (target.IsEnum)
            {
                return Enum.Parse(target, stringValue, true);
            }
            if (Type.GetTypeCode(target) != TypeCode.Object)
            {
                return Convert.ChangeType(value, target, invariant);
            }
            return TypeDescriptor.GetConverter(target).ConvertFrom(null, invariant, value);
        }

        public override bool TryConvert(ConvertBinder binder, out object result)
        {
            result = ConvertTo(binder.Type);
            return true;
        }

        public override bool TryBinaryOperation(BinaryOperationBinder binder, object arg, out object result)
        {
            var other = arg is DynamicDictionaryValue otherValue ? otherValue.value : arg;
            object left = other == null ? value : ConvertTo(other.GetType());
            switch (binder.Operation)
            {
                case ExpressionType.Equal:
                    result = Equals(left, other);
                    return true;
                case ExpressionType.NotEqual:
                    result = !Equals(left, other);
                    return true;
            }
            if (left == null || other == null)
            {
                result = null;
                return false;
            }
            var l = Expression.Constant(left);
            var r = Expression.Constant(other);
            result = Expression.Lambda<Func<object>>(Expression.Convert(Expression.MakeBinary(binder.Operation, l, r), typeof(object))).Compile()();
            return true;
        }

        // Conversions for route parameters passed on as method arguments; every other conversion (including to
        // nullable types, which give null when the value is missing) goes through TryConvert.
        public static implicit operator string(DynamicDictionaryValue dynamicValue)
        {
            return (string)dynamicValue.ConvertTo(typeof(string));
        }

        public static implicit operator Guid(DynamicDictionaryValue dynamicValue)
        {
            return (Guid)dynamicValue.ConvertTo(typeof(Guid));
        }

        public bool Equals(DynamicDictionaryValue other)
        {
            return other != null && Equals(other.value, value);
        }

        public override bool Equals(object obj)
        {
            return obj is DynamicDictionaryValue other ? Equals(other) : Equals(value, obj);
        }

        public override int GetHashCode()
        {
            return value == null ? 0 : value.GetHashCode();
        }

        public override string ToString()
        {
            return value == null ? base.ToString() : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
