using System.Collections.Generic;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.NetManager.Driver.Impl.Util;

namespace SELRONIA.Easykey.NetManager.HybridTypeStrategy
{
    /// <summary>
    /// What a serial driver needs to know about the kind of module at the cable: the port
    /// settings it rotates through, the probe it sends while waiting for a module, which
    /// settings mean "bootloader", and which hybrids it serves.
    /// </summary>
    public abstract class HybridTypeStrategy
    {
        /// <summary>
        /// The port settings tried one after the other.
        /// </summary>
        public abstract List<SerialConfig> GetSerialConfig();

        /// <summary>
        /// The packet sent while waiting for any echo of a connected module.
        /// </summary>
        public abstract byte[] GetNextProbePacket();

        /// <summary>
        /// True when a controller may hang in selection or bootloader mode and is reset by DTR now
        /// and then.
        /// </summary>
        public abstract bool UsesPeriodicDtrReset { get; }

        /// <summary>
        /// True when a module answering at these settings is in its bootloader.
        /// </summary>
        public abstract bool CheckForBootloaderAtThisConfig(SerialConfig config);

        public abstract void ConfigureConnection(IoControllerConnection connection);

        public abstract bool SupportsHybrid(byte hybridType, byte hybridVersion);

        /// <summary>
        /// Description written into the EEPROM of an FTDI program cable.
        /// </summary>
        public abstract string GetFtdiDescription();
    }
}
