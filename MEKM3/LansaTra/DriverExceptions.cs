using System;

namespace LansaTra
{
    /// <summary>
    /// Base type for the driver exceptions, so callers can catch every driver fault with one
    /// handler.
    /// </summary>
    public class DriverExceptions: Exception
    {
        /// <summary>
        /// Initialisiert neue generische Exception mit angegebener Fehlermeldung
        /// </summary>
        /// <param name="message">Fehlermeldung</param>
        public DriverExceptions(string message):base(message)
        {

        }

    }

    public class DriverJsonException : DriverExceptions
    {
        public JsonDefines.ErrorResponse _errorResponse;
        /// <summary>
        /// The message comes from errorResponse.response, which is JsonIgnore and never filled by
        /// deserialization, so the caller must set it beforehand or the message is null.
        /// </summary>
        public DriverJsonException(JsonDefines.ErrorResponse errorResponse):base(errorResponse.response)
        {
            this._errorResponse = errorResponse;
        }

    }

    public class DriverLoggedInException : DriverExceptions
    {
        /// <summary>
        /// Initialisiert neue generische Exception mit angegebener Fehlermeldung
        /// </summary>
        /// <param name="message">Fehlermeldung</param>
        public DriverLoggedInException(string message) : base(message)
        {

        }

    }
}
