// Stands in for Sharpility.Extensions.ObjectExtensions of the outside assembly Sharpility: ToString, Equals and
// GetHashCode built from an object's public properties.
using System.Linq;
using Sharpility.Util;

namespace Sharpility.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>Gives "Type[Name=value, ...]", or "[Name=value, ...]" when withTypeName is false.</summary>
        public static string PropertiesToString(this object obj, bool withTypeName = true)
        {
            var values = Properties.Of(obj).Select(p => p.Name + "=" + Properties.ValueToString(p.GetValue(obj, null)));
            return (withTypeName ? obj.GetType().Name : string.Empty) + "[" + string.Join(", ", values) + "]";
        }

        /// <summary>True when the other object has the same type and every public property is equal.</summary>
        public static bool EqualsByProperties(this object obj, object other)
        {
            if (ReferenceEquals(obj, other)) return true;
            if (other == null || obj.GetType() != other.GetType()) return false;
            return Properties.Of(obj).All(p => Properties.ValuesEqual(p.GetValue(obj, null), p.GetValue(other, null)));
        }

        /// <summary>Hash of all public property values, so objects equal by properties hash equal.</summary>
        public static int PropertiesHash(this object obj)
        {
            var hash = 17;
            foreach (var property in Properties.Of(obj))
            {
                hash = unchecked(hash * 31 + Properties.ValueHash(property.GetValue(obj, null)));
            }
            return hash;
        }
    }
}
