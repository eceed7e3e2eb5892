using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IO.Swagger.Model
{
    /// <summary>
    /// A crash as the EvroLin API sends it on /crash. Times are strings as the API writes them;
    /// the enums travel as the API's member names.
    /// </summary>
    [DataContract]
    public class Crash
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public enum CrashTypeEnum
        {
            [EnumMember(Value = "ACTIVECRASH")]
            Active = 1,

            [EnumMember(Value = "PASSIVECRASH")]
            Passive = 2
        }

        [JsonConverter(typeof(StringEnumConverter))]
        public enum StatusEnum
        {
            [EnumMember(Value = "NEW")]
            New = 1,

            [EnumMember(Value = "PROCESSING")]
            Processing = 2,

            [EnumMember(Value = "DELETED")]
            Deleted = 3
        }

        [DataMember(Name = "id", EmitDefaultValue = false)]
        public string Id { get; set; }

        [DataMember(Name = "vehicleName", EmitDefaultValue = false)]
        public string VehicleName { get; set; }

        [DataMember(Name = "location", EmitDefaultValue = false)]
        public string Location { get; set; }

        [DataMember(Name = "driverName", EmitDefaultValue = false)]
        public string DriverName { get; set; }

        [DataMember(Name = "crashType", EmitDefaultValue = false)]
        public CrashTypeEnum? CrashType { get; set; }

        [DataMember(Name = "crashTime", EmitDefaultValue = false)]
        public string CrashTime { get; set; }

        [DataMember(Name = "status", EmitDefaultValue = false)]
        public StatusEnum? Status { get; set; }

        [DataMember(Name = "processor", EmitDefaultValue = false)]
        public App Processor { get; set; }

        [DataMember(Name = "processingTime", EmitDefaultValue = false)]
        public string ProcessingTime { get; set; }
    }
}
