using System;
using Nancy;
using Nancy.Responses;

namespace EvvaRex
{
    /// <summary>
    /// The answer of a route that returns no data of its own: an error code and a message in the
    /// caller's language (German for "de...", English otherwise). ToJsonResponse sends it with the
    /// HTTP status that belongs to the code; returned as it is, it goes out with 200.
    /// </summary>
    public class Api2Response
    {
        public enum ErrorCodes
        {
            ok,
            param_error,
            not_found,
            not_empty,
            not_allowed,
            no_rights,
            slowdown,
            not_authenticated,
            login_failed,
            exception
        }

        public readonly string error;
        public readonly string message;
        public readonly object data;

        private readonly ErrorCodes errorCode;

        public Api2Response() : this("en", ErrorCodes.ok)
        {
        }

        public Api2Response(string LanguageCode, ErrorCodes ErrorCode) : this(LanguageCode, ErrorCode, null, null, null)
        {
        }

        public Api2Response(string LanguageCode, ErrorCodes ErrorCode, string MessageDe, string MessageEn) : this(LanguageCode, ErrorCode, MessageDe, MessageEn, null)
        {
        }

        /// <summary>
        /// Without a message of its own the text of the error code is sent.
        /// </summary>
        public Api2Response(string LanguageCode, ErrorCodes ErrorCode, string MessageDe, string MessageEn, object Data)
        {
            bool german = (LanguageCode ?? "").ToLowerInvariant().StartsWith("de");
            errorCode = ErrorCode;
            error = ErrorCode.ToString();
            message = german ? (MessageDe ?? DefaultMessage(ErrorCode, true)) : (MessageEn ?? DefaultMessage(ErrorCode, false));
            data = Data;
        }

        /// <summary>
        /// An exception of a route: a parameter error names the parameter and its value, any other
        /// exception sends its message.
        /// </summary>
        public Api2Response(string LanguageCode, Exception ex)
            : this(LanguageCode,
                   ex is Api2ParamException ? ErrorCodes.param_error : ErrorCodes.exception,
                   ex is Api2ParamException pe ? $"ungültiger Wert '{pe.value}' für {pe.param}" : ex?.Message,
                   ex is Api2ParamException pe2 ? $"invalid value '{pe2.value}' for {pe2.param}" : ex?.Message,
                   null)
        {
        }

        public HttpStatusCode StatusCode
        {
            get
            {
                switch (errorCode)
                {
                    case ErrorCodes.ok: return HttpStatusCode.OK;
                    case ErrorCodes.param_error: return HttpStatusCode.BadRequest;
                    case ErrorCodes.not_found: return HttpStatusCode.NotFound;
                    case ErrorCodes.not_empty: return HttpStatusCode.Conflict;
                    case ErrorCodes.not_allowed: return HttpStatusCode.MethodNotAllowed;
                    case ErrorCodes.no_rights: return HttpStatusCode.Forbidden;
                    case ErrorCodes.slowdown: return HttpStatusCode.ServiceUnavailable;
                    case ErrorCodes.not_authenticated:
                    case ErrorCodes.login_failed: return HttpStatusCode.Unauthorized;
                    default: return HttpStatusCode.InternalServerError;
                }
            }
        }

        public Response ToJsonResponse()
        {
            var response = new JsonResponse<Api2Response>(this, new DefaultJsonSerializer());
            response.StatusCode = StatusCode;
            return response;
        }

        private static string DefaultMessage(ErrorCodes ErrorCode, bool German)
        {
            switch (ErrorCode)
            {
                case ErrorCodes.ok: return "OK";
                case ErrorCodes.param_error: return German ? "ungültiger Parameter" : "invalid parameter";
                case ErrorCodes.not_found: return German ? "nicht gefunden" : "not found";
                case ErrorCodes.not_empty: return German ? "nicht leer" : "not empty";
                case ErrorCodes.not_allowed: return German ? "nicht erlaubt" : "not allowed";
                case ErrorCodes.no_rights: return German ? "keine Berechtigung" : "no rights";
                case ErrorCodes.slowdown: return German ? "Import läuft, bitte später wiederholen" : "import running, please retry later";
                case ErrorCodes.not_authenticated: return German ? "nicht angemeldet oder Anmeldung abgelaufen" : "not logged in or login expired";
                case ErrorCodes.login_failed: return German ? "Anmeldung fehlgeschlagen" : "login failed";
                default: return German ? "Fehler" : "error";
            }
        }
    }
}
