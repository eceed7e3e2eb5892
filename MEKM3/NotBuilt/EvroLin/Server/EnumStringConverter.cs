/*
 * Converts enum values to and from their member names in Nancy's JSON serializer. For example, a
 * member Red is written as "Red", and "Red" is read back as that member.
 */
using System;
using System.Collections.Generic;

namespace EvroLin.Server
{
    public class EnumStringConverter : Nancy.Json.JavaScriptPrimitiveConverter
    {
        public override IEnumerable<Type> SupportedTypes
        {
            get { yield return typeof(Enum); }
        }

        public override object Deserialize(object primitiveValue, Type type, Nancy.Json.JavaScriptSerializer serializer)
        {
            // Parses by name with Enum.Parse and returns null for target types that are not enums.
            return !type.IsEnum ? null : Enum.Parse(type, (string)primitiveValue);
        }

        public override object Serialize(object obj, Nancy.Json.JavaScriptSerializer serializer)
        {
            return !obj.GetType().IsEnum ? null : obj.ToString();
        }
    }
}
