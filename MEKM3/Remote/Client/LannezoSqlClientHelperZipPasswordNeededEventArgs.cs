/*
 * Event data asking a handler to fill in Password, which starts empty; IsRetry is fixed when the
 * object is created.
 */
using System;

namespace MEKM3.Remote.Client
{
    public class MekmSqlClientHelperZipPasswordNeededEventArgs : EventArgs
    {
        public string Password = "";
        public readonly bool IsRetry;

        public MekmSqlClientHelperZipPasswordNeededEventArgs(bool isRetry)
        {
            this.IsRetry = isRetry;
        }
    }
}
