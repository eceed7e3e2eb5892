// Stand-in for ServiceStack.Text: JsonSerializer, the JSON text of the complex values that
// OrmLite keeps in one column (hands on to Newtonsoft.Json).
using System;
using Newtonsoft.Json;

namespace ServiceStack.Text
{
    public static class JsonSerializer
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            DateTimeZoneHandling = DateTimeZoneHandling.RoundtripKind,
            NullValueHandling = NullValueHandling.Ignore,
        };

        public static string SerializeToString(object value)
        {
            return value == null ? null : JsonConvert.SerializeObject(value, Settings);
        }

        public static T DeserializeFromString<T>(string value)
        {
            return (T)DeserializeFromString(value, typeof(T));
        }

        /// <summary>Reads the text as the given type; on bad text throws when JsConfig.ThrowOnError, else gives null.</summary>
        public static object DeserializeFromString(string value, Type type)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            try
            {
                return JsonConvert.DeserializeObject(value, type, Settings);
            }
            catch (JsonException)
            {
                if (JsConfig.ThrowOnError)
                    throw;
                return null;
            }
        }
    }
}
