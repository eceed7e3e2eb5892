// Stands in for Nancy.Json.JsonSettings of the outside assembly Nancy 1.x: the converters every JSON
// serialization and model binding uses.
using System.Collections.Generic;

namespace Nancy.Json
{
    public static class JsonSettings
    {
        public static IList<JavaScriptConverter> Converters { get; set; } = new List<JavaScriptConverter>();

        public static IList<JavaScriptPrimitiveConverter> PrimitiveConverters { get; set; } = new List<JavaScriptPrimitiveConverter>();
    }
}
