using System;

namespace IO.Swagger.Client
{
    /// <summary>
    /// A failed API call: the HTTP status code (0 when the server was not reached) and the
    /// response body as error content.
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(int errorCode, string message, object errorContent = null, Exception innerException = null)
            : base(message, innerException)
        {
            ErrorCode = errorCode;
            ErrorContent = errorContent;
        }

        public int ErrorCode { get; }

        public object ErrorContent { get; }
    }
}
