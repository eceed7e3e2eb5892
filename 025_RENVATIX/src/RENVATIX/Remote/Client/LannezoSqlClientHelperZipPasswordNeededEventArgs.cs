using System;

namespace RENVATIX.Remote.Client
{
    public class LannezoSqlClientHelperZipPasswordNeededEventArgs : EventArgs
    {
        /// <summary>
        /// Starts as an empty string, not null, so an unhandled request yields "".
        /// </summary>
        public string Password = "";
        public readonly bool IsRetry;

        public LannezoSqlClientHelperZipPasswordNeededEventArgs(bool isRetry)
        {
            this.IsRetry = isRetry;
        }
    }
}
