using System;
using System.Net.NetworkInformation;
using Newtonsoft.Json;

namespace SELRONIA.Easykey.IndoorLocator.Events.Json
{
    /// <summary>
    /// Writes a PhysicalAddress (MAC) as its hex string, e.g. "0012AB34CD56", and reads it back;
    /// separators ("-" or ":") are accepted when reading. Null stays null.
    /// </summary>
    public class PhysicalAddressConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(PhysicalAddress);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
                writer.WriteNull();
            else
                writer.WriteValue(value.ToString());
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            var text = (string)reader.Value;
            return PhysicalAddress.Parse(text.Replace(":", string.Empty).Replace("-", string.Empty).ToUpperInvariant());
        }
    }
}
