/*
 * Event data for a newly connected module. Most values are stored through internal setters after
 * construction. Module address, type and version are read live through Proxy's connection, the
 * database fields through MekmMasterEntry, and the access point values from the optional V6 info
 * reply.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.CrashRemote.V6;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// Describes a newly connected module. Connection, DbId, UpdateNr and UpdateTimestamp
    /// dereference Proxy or MekmMasterEntry and throw while those are unset.
    /// </summary>
    public class ConnectionReadyEventArgs : EventArgs
    {
        /// <summary>
        /// The constructor is internal, so only the driver assembly creates instances and fills
        /// them in through the internal setters.
        /// </summary>
        internal ConnectionReadyEventArgs()
        {
        }

        public virtual IoControllerConnection Connection { get { return Proxy.Connection; } }

        public ConnectionProxy Proxy { get; internal set; }

        public ModuleAddress RemoteAddress { get; internal set; }

        internal V6GetInfoResponse V6WifiSignature { get; set; }

        /// <summary>
        /// Null when no V6 Wi-Fi info was read.
        /// </summary>
        public PhysicalAddress CurrentAccessPointMacAddress
        {
            get
            {
                return V6WifiSignature?.CurrentAccessPoint;
            }
        }

        public int? CurrentAccessPointSignalStrengthInDb
        {
            get
            {
                // Follows the same null rule as CurrentAccessPointMacAddress, since both read the
                // same optional reply.
                return V6WifiSignature?.CurrentAccessPointSignalStrengthInDb;
            }
        }

        /// <summary>
        /// This is stored apart from DetectedBootloader, and nothing here keeps the two in step.
        /// ConnectionProxy, by contrast, derives its own flag from the type not being None.
        /// </summary>
        public bool IsBootloaderActive { get; internal set; }

        public BootloaderType DetectedBootloader { get; internal set; }

        /// <summary>
        /// These three values are not stored here; each access goes to the current connection. They
        /// are virtual, so a subclass can supply them without a connection.
        /// </summary>
        public virtual UInt32 ModuleAddress { get { return Connection.ModuleAddress; } }

        public virtual byte ModuleType { get { return Connection.HybridType; } }

        public virtual byte ModuleVersion { get { return Connection.HybridVersion; } }

        public virtual bool ModuleSupportsGpsLog { get; internal set; }

        internal string MekmModuleName { get; set; }

        internal IEnumerable<string> MekmStatusIcons { get; set; }

        public long? DriverTransponder { get; set; }

        internal virtual string DriverPersonName { get; set; }

        internal MekmMasterEntry MekmMasterEntry { get; set; }

        /// <summary>
        /// Unlike UpdateTimestamp, these throw instead of returning null when MekmMasterEntry is
        /// unset.
        /// </summary>
        public virtual int DbId { get { return MekmMasterEntry.ValsaRaId; } }

        public virtual int UpdateNr { get { return MekmMasterEntry.UpdateNr; } }

        public DateTime? UpdateTimestamp { get { return MekmMasterEntry.UpdateTimestamp; } }

        public uint? SmartLockSerialNumber { get; internal set; }

        public bool FlashedSuccessfully { get; set; }

        internal virtual GetExtendedModuleStatusResponse ExtendedStatus { get; set; }

        public DateTime? CrashLogTime { get; set; }

        internal int? CrashLogPos { get; set; }

        internal bool? IsCrashActive { get; set; }

        public override string ToString()
        {
            // A null serial number formats as empty text.
            return string.Format("MekmMasterEntry: {0}, ", MekmMasterEntry) +
                   string.Format("RemoteAddress: {0}, SmartLockSerialNumber: {1:X4}", RemoteAddress, SmartLockSerialNumber);
        }
    }
}
