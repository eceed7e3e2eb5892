using System.Collections.Generic;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Driver.Impl.Util;

namespace SELRONIA.Easykey.NetManager.HybridTypeStrategy.Impl
{
    /// <summary>
    /// Hybrids on the wire (with or without IO controller): 9600 baud for the application, the
    /// ATmega bootloader answers at 115200 baud. Smart locks are served by SmartLockStrategy.
    /// </summary>
    public class GalnetorStrategy : HybridTypeStrategy
    {
        public override List<SerialConfig> GetSerialConfig()
        {
            return new List<SerialConfig>
            {
                new SerialConfig { Baudrate = 9600, StopBits = 1 },
                new SerialConfig { Baudrate = 115200, StopBits = 1 }
            };
        }

        public override byte[] GetNextProbePacket()
        {
            return HybridProtocol.BuildGetModuleAddressCommand();
        }

        public override bool UsesPeriodicDtrReset => true;

        public override bool CheckForBootloaderAtThisConfig(SerialConfig config)
        {
            return config.Baudrate == 115200;
        }

        public override void ConfigureConnection(IoControllerConnection connection)
        {
            connection.ExpectAtMegaBootloader = false;
        }

        public override bool SupportsHybrid(byte hybridType, byte hybridVersion)
        {
            return !HybridCapabilities.ForVersion(hybridType, hybridVersion).IsSmartLock();
        }

        public override string GetFtdiDescription()
        {
            return "Hybrid Program Cable";
        }
    }
}
