using System;

namespace SELRONIA.Easykey.NetManager
{
    /// <summary>
    /// Outcome of one order: success flag, optional XML payload and the exception on failure.
    /// </summary>
    public struct OrderResult
    {
        public bool Success { get; set; }

        public string DataXml { get; set; }

        public Exception Reason { get; set; }
    }
}
