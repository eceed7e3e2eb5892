/*
 * Makes the Nancy JSON serializer write enum values as their names and read them back from those
 * strings.
 */
using System;
using System.Collections.Generic;

namespace EvroLin.Server
{
    public class EnumStringConverter : Nancy.Json.JavaScriptPrimitiveConverter
    {
        public override IEnumerable<Type> SupportedTypes
        {
            get
            {
                yield return typeof(Enum);
            }
        }

        public override object Deserialize(
          object primitiveValue,
          Type type,
          Nancy.Json.JavaScriptSerializer serializer)
        {
            // Without the ignore-case flag, Enum.Parse matches names case-sensitively: "Red" maps
            // to a member named Red, but "red" throws.
            return !type.IsEnum ? null : Enum.Parse(type, (string)primitiveValue);
        }

        public override object Serialize(object obj, Nancy.Json.JavaScriptSerializer serializer)
        {
            return !obj.GetType().IsEnum ? null : obj.ToString();
        }
    }
}
