using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// Counts as the module being gone, so callers that handle ModuleGoneException also catch a
    /// closed connection.
    /// </summary>
    public class ConnectionClosedException : ModuleGoneException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionClosedException"/> class.
        /// </summary>
        /// <param name="innerException">The inner exception.</param>
        public ConnectionClosedException(Exception innerException = null)
            : base("Underlying connection closed", innerException)
        {
        }
    }
}
