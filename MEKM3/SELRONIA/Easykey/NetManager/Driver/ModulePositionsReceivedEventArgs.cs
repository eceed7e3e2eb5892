using System;
using System.Collections.Generic;
using SELRONIA.Easykey.CrashRemote;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// Positions read from the GPS log of a cellular module.
    /// </summary>
    public class ModulePositionsReceivedEventArgs : EventArgs
    {
        public uint ModuleAddress { get; set; }

        public int DbId { get; set; }

        public IList<GprmcData> Positions { get; set; }
    }
}
