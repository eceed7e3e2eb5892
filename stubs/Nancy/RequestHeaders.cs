// Stands in for Nancy.RequestHeaders of the outside assembly Nancy 1.x: the request's headers, case-insensitive.
using System;
using System.Collections.Generic;

namespace Nancy
{
    public class RequestHeaders
    {
        private readonly IDictionary<string, IEnumerable<string>> headers;

        public RequestHeaders(IDictionary<string, IEnumerable<string>> headers)
        {
            this.headers = new Dictionary<string, IEnumerable<string>>(headers ?? new Dictionary<string, IEnumerable<string>>(), StringComparer.OrdinalIgnoreCase);
        }

        public string Authorization
        {
            get { return GetValue("Authorization"); }
        }

        public string ContentType
        {
            get { return GetValue("Content-Type"); }
        }

        /// <summary>The values of the named header; none when the request does not carry it.</summary>
        public IEnumerable<string> this[string name]
        {
            get { return headers.TryGetValue(name, out var values) ? values : new string[0]; }
        }

        private string GetValue(string name)
        {
            return headers.TryGetValue(name, out var values) ? string.Join(", ", values) : string.Empty;
        }
    }
}
