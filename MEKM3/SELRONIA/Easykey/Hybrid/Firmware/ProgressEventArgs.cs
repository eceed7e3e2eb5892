using System;

namespace SELRONIA.Easykey.Hybrid.Firmware
{
    /// <summary>
    /// Progress of a firmware upload: Progress of Total steps (lines).
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        public int Progress { get; set; }

        public int Total { get; set; }
    }
}
