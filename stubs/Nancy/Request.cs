// Stands in for Nancy.Request of the outside assembly Nancy 1.x: method, URL, query, headers and body of one request.
using System;
using System.Collections.Generic;
using System.IO;
using Nancy.IO;

namespace Nancy
{
    public class Request
    {
        public Request(string method, Uri url, Stream body, IDictionary<string, IEnumerable<string>> headers, string userHostAddress)
        {
            Method = method.ToUpperInvariant();
            Url = url;
            Body = new RequestStream(body);
            Headers = new RequestHeaders(headers);
            UserHostAddress = userHostAddress;
            Query = ParseQuery(url.Query);
        }

        public string Method { get; }

        public Uri Url { get; }

        /// <summary>The path below the host, without query, e.g. "/health/common".</summary>
        public string Path
        {
            get { return Uri.UnescapeDataString(Url.AbsolutePath); }
        }

        public dynamic Query { get; }

        public RequestHeaders Headers { get; }

        public RequestStream Body { get; }

        public string UserHostAddress { get; }

        internal bool IsSecure
        {
            get { return Url.Scheme == Uri.UriSchemeHttps; }
        }

        private static DynamicDictionary ParseQuery(string query)
        {
            var result = new DynamicDictionary();
            foreach (var part in (query ?? string.Empty).TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var pair = part.Split(new[] { '=' }, 2);
                var key = Decode(pair[0]);
                var value = pair.Length > 1 ? Decode(pair[1]) : string.Empty;
                var existing = (DynamicDictionaryValue)result[key];
                result[key] = existing.HasValue ? existing.Value + "," + value : value;
            }
            return result;
        }

        private static string Decode(string text)
        {
            return Uri.UnescapeDataString(text.Replace('+', ' '));
        }
    }
}
