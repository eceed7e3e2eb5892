using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace IO.Swagger.Model
{
    /// <summary>
    /// A mobile app (device) as the EvroLin API sends and takes it on /app: IMEI, user name,
    /// authorisation and the linked software user's id.
    /// </summary>
    [DataContract]
    public class App
    {
        [JsonConstructor]
        public App(string Imei = null, string UserName = null, bool? IsAuthorized = null, string MekmUserId = null)
        {
            this.Imei = Imei;
            this.UserName = UserName;
            this.IsAuthorized = IsAuthorized;
            this.MekmUserId = MekmUserId;
        }

        [DataMember(Name = "imei", EmitDefaultValue = false)]
        public string Imei { get; set; }

        [DataMember(Name = "userName", EmitDefaultValue = false)]
        public string UserName { get; set; }

        [DataMember(Name = "isAuthorized", EmitDefaultValue = false)]
        public bool? IsAuthorized { get; set; }

        [DataMember(Name = "mekmUserId", EmitDefaultValue = false)]
        public string MekmUserId { get; set; }
    }
}
