// Stands in for Nancy.Json.JavaScriptPrimitiveConverter of the outside assembly Nancy 1.x: a custom JSON value
// (string, number, bool) for the types it supports, e.g. enums as their names.
using System;
using System.Collections.Generic;

namespace Nancy.Json
{
    public abstract class JavaScriptPrimitiveConverter
    {
        public abstract IEnumerable<Type> SupportedTypes { get; }

        public abstract object Deserialize(object primitiveValue, Type type, JavaScriptSerializer serializer);

        public abstract object Serialize(object obj, JavaScriptSerializer serializer);
    }
}
