// Stands in for Nancy.Json.JavaScriptConverter of the outside assembly Nancy 1.x: a custom JSON form (an object's
// name/value pairs) for the types it supports.
using System;
using System.Collections.Generic;

namespace Nancy.Json
{
    public abstract class JavaScriptConverter
    {
        public abstract IEnumerable<Type> SupportedTypes { get; }

        public abstract object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer);

        public abstract IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer);
    }
}
