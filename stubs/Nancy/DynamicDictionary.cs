// Stands in for Nancy.DynamicDictionary of the outside assembly Nancy 1.x: the dynamic bag of query values and
// route parameters (request.Query.name, parameters.id, Query["name"]); keys are case-insensitive, enumeration
// gives the keys, and a missing key gives a value without content.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;

namespace Nancy
{
    public class DynamicDictionary : DynamicObject, IEnumerable<string>
    {
        private readonly IDictionary<string, DynamicDictionaryValue> dictionary =
            new Dictionary<string, DynamicDictionaryValue>(StringComparer.OrdinalIgnoreCase);

        public dynamic this[string name]
        {
            get
            {
                name = GetNeutralKey(name);
                return dictionary.TryGetValue(name, out var value) ? value : new DynamicDictionaryValue(null);
            }
            set
            {
                name = GetNeutralKey(name);
                dictionary[name] = value is DynamicDictionaryValue dictionaryValue ? dictionaryValue : new DynamicDictionaryValue(value);
            }
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = this[binder.Name];
            return true;
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            this[binder.Name] = value;
            return true;
        }

        public override IEnumerable<string> GetDynamicMemberNames()
        {
            return dictionary.Keys;
        }

        public IEnumerator<string> GetEnumerator()
        {
            return dictionary.Keys.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>The plain values by key, for model binding.</summary>
        internal IDictionary<string, object> ToDictionary()
        {
            var result = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var pair in dictionary)
            {
                result[pair.Key] = pair.Value.Value;
            }
            return result;
        }

        private static string GetNeutralKey(string key)
        {
            return (key ?? string.Empty).Replace("-", string.Empty);
        }
    }
}
