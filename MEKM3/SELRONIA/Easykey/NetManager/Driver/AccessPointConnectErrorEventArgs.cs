/*
 * Serializable event data that carries a single exception, set once in the constructor.
 */
using System;

namespace SELRONIA.Easykey.NetManager.Driver
{
    [Serializable]
    public class AccessPointConnectErrorEventArgs : EventArgs
    {
        public AccessPointConnectErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }
        public Exception Exception { get; private set; }
    }
}
