/*
 * Binds the DataFieldSerializer to UserData, and reading always yields null. Serialize is
 * inherited unchanged from the base class.
 */
using Nancy.Json;
using System;
using System.Collections.Generic;

namespace EvvaRex {
    public class UserDataSerializer : DataFieldSerializer {
        public override IEnumerable<Type> SupportedTypes {
            get { yield return typeof(UserData); }
        }

        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer) {
            return type == typeof(UserData) ?
                null : null;
        }
    }
}
