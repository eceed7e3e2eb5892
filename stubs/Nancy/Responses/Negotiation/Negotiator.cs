// Stands in for Nancy.Responses.Negotiation.Negotiator of the outside assembly Nancy 1.x: a route's answer built
// step by step (status, headers) and written as the response.
using System.Collections.Generic;

namespace Nancy.Responses.Negotiation
{
    public class Negotiator
    {
        private HttpStatusCode statusCode = HttpStatusCode.OK;
        private readonly IDictionary<string, string> headers = new Dictionary<string, string>();

        public Negotiator(NancyContext context)
        {
        }

        public Negotiator WithStatusCode(HttpStatusCode statusCode)
        {
            this.statusCode = statusCode;
            return this;
        }

        public Negotiator WithHeader(string header, string value)
        {
            headers[header] = value;
            return this;
        }

        internal Response ToResponse()
        {
            var response = new Response();
            response.StatusCode = statusCode;
            foreach (var header in headers)
            {
                response.Headers[header.Key] = header.Value;
            }
            return response;
        }
    }
}
