using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SELRONIA.Easykey.IndoorLocator.Events.Json
{
    public class PanelEventJsonDecoder
    {
        private static readonly Dictionary<string, Type> EventTypeMapping;

        /// <summary>
        /// Each key must equal the Type string of its class, or events of that class decode to
        /// null.
        /// </summary>
        static PanelEventJsonDecoder()
        {
            EventTypeMapping = new Dictionary<string, Type>();
            EventTypeMapping.Add("DriverCreated", typeof(DriverCreatedEvent));
            EventTypeMapping.Add("DriverStarted", typeof(DriverStartedEvent));
            EventTypeMapping.Add("DriverStopped", typeof(DriverStoppedEvent));
            EventTypeMapping.Add("DriverDestroyed", typeof(DriverDestroyedEvent));
            EventTypeMapping.Add("DriverErrorState", typeof(DriverErrorStateEvent));
            EventTypeMapping.Add("InitComplete", typeof(InitCompleteEvent));
            EventTypeMapping.Add("ModuleStatus", typeof(ModuleStatusEvent));
            EventTypeMapping.Add("ModulePosition", typeof(ModulePositionEvent));
           
        }

        /// <summary>
        ///     Attempts to decode a JSON string and returns a proper instance of
        ///     a <see cref="PanelEvent"/> if successful.
        /// </summary>
        /// <remarks>
        ///     The decoder looks at the Type-property of the JSON object to determine
        ///     the appropriate <see cref="PanelEvent"/>-derived type used to represent
        ///     the event. It then uses <see cref="JsonConvert"/> to perform the
        ///     actual conversion.
        ///     If the object type can't be determined, or the decoding fails in any
        ///     way, the method returns null.
        /// </remarks>
        /// <param name="jsonString">The JSON string to convert</param>
        /// <returns>An instance of the matching <see cref="PanelEvent"/>-derived
        /// class, or null upon failure.</returns>
        public static PanelEvent DecodeJson(string jsonString)
        {
            // Type is read first only to choose the target class; the full string is then
            // deserialized again.
            JObject jsonObject;
            string eventTypeString;
            try
            {
                jsonObject = JObject.Parse(jsonString);
                var type = jsonObject["Type"];

                eventTypeString = (string) type;
            }
            catch (JsonReaderException)
            {
                return null;
            }
            catch (ArgumentException)
            {
                return null;
            }
            // A missing or unknown Type gives null rather than an exception.
            if (eventTypeString == null || !EventTypeMapping.ContainsKey(eventTypeString))
                return null;

            var eventType = EventTypeMapping[eventTypeString];

            try
            {
                // The same PhysicalAddressConverter is used as in JsonEncoder, so encoding and
                // decoding stay symmetric. The read-only Type property is not set from the JSON.
                return (PanelEvent) JsonConvert.DeserializeObject(jsonString, eventType, new PhysicalAddressConverter());
            }
            catch (JsonReaderException)
            {
                return null;
            }
        }
    }
}
