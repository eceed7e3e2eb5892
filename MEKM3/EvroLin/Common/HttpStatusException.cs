/*
 * An exception that carries only a Nancy HTTP status code, set once in its constructor.
 */
using System;
using Nancy;

namespace EvroLin.Common
{
    public class HttpStatusException : Exception
    {
        public HttpStatusException(HttpStatusCode statusCode)
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; }
    }
}
