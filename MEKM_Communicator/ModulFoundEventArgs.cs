/*
 * Carries a detected module's details from DirectDriver to ModulFound subscribers. Every field is
 * readonly except Reconnect. DirectDriver passes null for BtAddress and hands over the connection
 * proxy it stored.
 */
using System;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;

namespace MEKM_Communicator
{
    public class ModulFoundEventArgs : EventArgs
    {
        public readonly BootloaderType Bootloader;
        public readonly ModuleAddress BtAddress;
        public readonly int ModuleAddress;
        public readonly int DbID;
        public readonly byte ModuleType;
        public readonly byte ModuleVersion;
        public readonly int? SmartLockV2Snr;
        public readonly int UpdateNr;
        public readonly IoControllerConnection Connection;
        public readonly ConnectionProxy Proxy;
        /// <summary>
        /// A subscriber sets this to true to make DirectDriver skip its keep-alive loop; it is read
        /// back after the handler returns.
        /// </summary>
        public Boolean Reconnect;

        public ModulFoundEventArgs(BootloaderType Bootloader, ModuleAddress BtAddress, int ModuleAddress, int DbID, byte ModuleType, byte ModuleVersion,  int? SmartLockV2Snr, int UpdateNr, IoControllerConnection Connection, ConnectionProxy Proxy)
        {
            this.Bootloader = Bootloader;
            this.BtAddress = BtAddress;
            this.ModuleAddress = ModuleAddress;
            this.DbID = DbID;
            this.ModuleType = ModuleType;
            this.ModuleVersion = ModuleVersion;
            this.SmartLockV2Snr = SmartLockV2Snr;
            this.UpdateNr = UpdateNr;
            this.Connection = Connection;
            this.Proxy = Proxy;
        }
    }
}
