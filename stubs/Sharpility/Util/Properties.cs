// Stands in for the property helpers of the outside assembly Sharpility (Sharpility.Util): reads the public properties
// of an object and compares or hashes values, collections element by element.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Sharpility.Util
{
    public static class Properties
    {
        /// <summary>Public readable instance properties of the object's type, in declaration order.</summary>
        public static IEnumerable<PropertyInfo> Of(object obj)
        {
            return obj.GetType()
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0);
        }

        public static bool ValuesEqual(object left, object right)
        {
            if (ReferenceEquals(left, right)) return true;
            if (left == null || right == null) return false;
            if (left is string || right is string || !(left is IEnumerable) || !(right is IEnumerable))
            {
                return left.Equals(right);
            }
            var l = ((IEnumerable)left).Cast<object>().ToList();
            var r = ((IEnumerable)right).Cast<object>().ToList();
            if (l.Count != r.Count) return false;
            for (var i = 0; i < l.Count; i++)
            {
                if (!ValuesEqual(l[i], r[i])) return false;
            }
            return true;
        }

        public static int ValueHash(object value)
        {
            if (value == null) return 0;
            if (value is string || !(value is IEnumerable enumerable)) return value.GetHashCode();
            var hash = 17;
            foreach (var item in enumerable)
            {
                hash = unchecked(hash * 31 + ValueHash(item));
            }
            return hash;
        }

        public static string ValueToString(object value)
        {
            if (value == null) return "null";
            if (value is string || !(value is IEnumerable enumerable)) return value.ToString();
            return "[" + string.Join(", ", enumerable.Cast<object>().Select(ValueToString)) + "]";
        }
    }
}
