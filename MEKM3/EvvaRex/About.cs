/*
 * Holds fixed application identity strings, set once in the constructor, and can return the whole
 * object as a Nancy JSON response.
 */
using Nancy.Responses;
using Nancy;

namespace EvvaRex
{
    public class About
    {
        // about the application

        public readonly string name;
        public readonly string version;
        public readonly string lannezoVersion;
        public readonly string copyright;

        public About()
        {
            this.name = "Fleet Access API";
            this.version = "2.7.0";
            this.lannezoVersion = "2025.0.2.0922";
            this.copyright = "Example Vendor GmbH © 2006-2025";
        }

        /// <summary>
        /// Serializes this instance itself with Nancy's DefaultJsonSerializer, so the response body
        /// is the serialized form of these readonly fields.
        /// </summary>
        public JsonResponse<About> ToJsonResponse()
        {
            return new JsonResponse<About>(
                    this,
                    new DefaultJsonSerializer());
        }
    }
}
