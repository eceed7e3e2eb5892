using System;
using System.Runtime.Serialization;

namespace IO.Swagger.Model
{
    /// <summary>
    /// A software user as the EvroLin API sends it on /softwareuser (id and name); the name is
    /// shown as UserName in the user list.
    /// </summary>
    [DataContract]
    public class SoftwareUser
    {
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public Guid? Id { get; set; }

        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string UserName { get; set; }
    }
}
