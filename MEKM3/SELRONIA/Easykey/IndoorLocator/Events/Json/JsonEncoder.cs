/*
 * Serialises any object to indented JSON, writing enums by name and applying the physical address
 * converter; the panel protocol sends this text as ASCII.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SELRONIA.Easykey.IndoorLocator.Events.Json
{
    public class JsonEncoder
    {
        public static string EncodeJson(object o)
        {
            return JsonConvert.SerializeObject(o, Formatting.Indented, new StringEnumConverter(), new PhysicalAddressConverter());
        }
    }
}
