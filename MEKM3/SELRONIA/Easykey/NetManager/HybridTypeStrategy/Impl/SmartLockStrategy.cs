using System.Collections.Generic;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Driver.Impl.Util;

namespace SELRONIA.Easykey.NetManager.HybridTypeStrategy.Impl
{
    /// <summary>
    /// Smart locks over the infrared head: application and ATmega bootloader both at 115200 baud,
    /// no IO controller to reset.
    /// </summary>
    public class SmartLockStrategy : HybridTypeStrategy
    {
        public override List<SerialConfig> GetSerialConfig()
        {
            return new List<SerialConfig>
            {
                new SerialConfig { Baudrate = 115200, StopBits = 1 }
            };
        }

        public override byte[] GetNextProbePacket()
        {
            return HybridProtocol.BuildGetModuleAddressCommand();
        }

        public override bool UsesPeriodicDtrReset => false;

        public override bool CheckForBootloaderAtThisConfig(SerialConfig config)
        {
            return false;
        }

        public override void ConfigureConnection(IoControllerConnection connection)
        {
            connection.ExpectAtMegaBootloader = true;
        }

        public override bool SupportsHybrid(byte hybridType, byte hybridVersion)
        {
            HybridCapabilities capabilities = HybridCapabilities.ForVersion(hybridType, hybridVersion);
            return capabilities.IsSmartLock() || capabilities.IsMEKHybrid();
        }

        public override string GetFtdiDescription()
        {
            return "SmartLock Program Cable";
        }
    }
}
