/*
 * Holds the polling settings and an abstract base for workers that process orders over one
 * connection type. The constructor stores the settings and opens one SQL connection, which the Dx,
 * Da and DGps data objects share. It also builds a MekmPolling whose auto order creator gets a
 * Guid chosen by the worker type, and forwards polling errors through OnErrorMessage. Module names
 * are found from a combined hardware id, first in a per-worker cache and then in the database
 * under t_Sync; StartWorker empties that cache.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using MEKM3;
using MEKM3.Remote.Client;
using NorlaRix;
using ValsaRa;
using MekmTranslator;

namespace SolreVik
{
    /// <summary>
    /// Immutable bundle of condition flags, pauses and limits that the worker hands to MekmPolling.
    /// </summary>
    public class PollingConfigType
    {
        public PollingConfigType(bool AskForOrder, long DoUpdateOrderConditions, long DoInfoOrderConditions, long DoStateOrderConditions, long AutoReadLogConditions, long AutoReadBtrConditions, long AutoCrashResetConditions, long AutoUpdateConditions, long AutoTimeSyncConditions, long AutoReadLogPause, bool AutoReadLogUseLimitation, int AutoReadLogLimitation, long AutoReadBtrPause, long AutoTimeSyncDiff)
        {
            // The long arguments are cast straight to DoOrderConditions with no range check; when
            // AskForOrder is false the three order condition arguments are ignored and each field
            // gets the fixed value 0xFF.
            if (AskForOrder)
            {
                this.DoUpdateOrderConditions = (MEKM3.DoOrderConditions)DoUpdateOrderConditions;
                this.DoInfoOrderConditions = (MEKM3.DoOrderConditions)DoInfoOrderConditions;
                this.DoStateOrderConditions = (MEKM3.DoOrderConditions)DoStateOrderConditions;
            }
            else
            {
                this.DoUpdateOrderConditions = (MEKM3.DoOrderConditions)0xFF;
                this.DoInfoOrderConditions = (MEKM3.DoOrderConditions)0xFF;
                this.DoStateOrderConditions = (MEKM3.DoOrderConditions)0xFF;
            }
            // The auto conditions and pause values are always taken from the arguments, whatever
            // AskForOrder is.
            this.AutoReadLogConditions = (MEKM3.DoOrderConditions)AutoReadLogConditions;
            this.AutoReadBtrConditions = (MEKM3.DoOrderConditions)AutoReadBtrConditions;
            this.AutoCrashResetConditions = (MEKM3.DoOrderConditions)AutoCrashResetConditions;
            this.AutoUpdateConditions = (MEKM3.DoOrderConditions)AutoUpdateConditions;
            this.AutoTimeSyncConditions = (MEKM3.DoOrderConditions)AutoTimeSyncConditions;
            this.AutoReadLogPause = AutoReadLogPause;
            this.AutoReadLogUseLimitation = AutoReadLogUseLimitation;
            this.AutoReadLogLimitation = AutoReadLogLimitation;
            this.AutoReadBtrPause = AutoReadBtrPause;
            this.AutoTimeSyncDiff = AutoTimeSyncDiff;
        }
        public readonly DoOrderConditions DoUpdateOrderConditions;
        public readonly DoOrderConditions DoInfoOrderConditions;
        public readonly DoOrderConditions DoStateOrderConditions;
        public readonly DoOrderConditions AutoReadLogConditions;
        public readonly DoOrderConditions AutoReadBtrConditions;
        public readonly DoOrderConditions AutoCrashResetConditions;
        public readonly DoOrderConditions AutoUpdateConditions;
        public readonly DoOrderConditions AutoTimeSyncConditions;
        public readonly long AutoReadLogPause;
        public readonly bool AutoReadLogUseLimitation;
        public readonly int AutoReadLogLimitation;
        public readonly long AutoReadBtrPause;
        public readonly long AutoTimeSyncDiff;
        /// <summary>
        /// Shared default: order conditions are 0xFF, every auto condition and pause is 0,
        /// limitation is off with a limit of 50, and AutoTimeSyncDiff is long.MaxValue. The field
        /// is static but not readonly, so it can be reassigned.
        /// </summary>
        public static PollingConfigType Empty = new PollingConfigType(false, 0, 0, 0, 0, 0, 0, 0, 0, 0, false, 50, 0, long.MaxValue);
    }

    public abstract class MekmOrderWorker : MekmWorker
    {
        /// <summary>
        /// Holds the worker's own driver OR-ed with the configured ones, so AllowedConnections
        /// always includes WorkerType.
        /// </summary>
        private readonly MEKM3.ConnectionDrivers allowedConnections;
        public MEKM3.ConnectionDrivers AllowedConnections
        {
            get
            {
                return allowedConnections;
            }
        }

        public readonly string HardwareConfig;
        public readonly PollingConfigType PollingConfig;
        protected MekmTcpNotifyClient MekmNotifyClient;

        protected readonly string ConnectionString;
        protected readonly SqlConnection Connection;
        protected readonly MekmDx Dx;
        protected readonly MekmDa Da;
        protected readonly MekmDGps DGps;
        protected MekmPolling polling;
        public MekmPolling Polling
        {
            get { return polling; }
        }

        /// <summary>
        /// Starts at MAXPRIORITY; derived workers may change it.
        /// </summary>
        protected MekmDa.PriorityTypes ActualPriority = MekmDa.PriorityTypes.MAXPRIORITY;
        /// <summary>
        /// Serializes the database calls made through Dx in the module name lookups below.
        /// </summary>
        protected TLock t_Sync = new TLock();

        /// <summary>
        /// Maps a combined hardware id to a module name; access is guarded by locking the
        /// dictionary itself.
        /// </summary>
        protected Dictionary<long, string> HwIdModulNameCache = new Dictionary<long, string>();

        public MekmOrderWorker(Guid WorkerID, ConnectionDrivers WorkerType, string Name, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient, PollingConfigType PollingConfig, ConnectionDrivers AllowedConnections, string HardwareAddress, string HardwareConfig, string NameHardwareExtention, bool AllowInitOrders) :
            base(WorkerID, WorkerType, Name, MekmLanguages.TranslateEnum(WorkerType), HardwareAddress, NameHardwareExtention, AllowInitOrders)
        {
            this.ConnectionString = SqlConnectionString;
            this.MekmNotifyClient = MekmNotifyClient;
            this.PollingConfig = PollingConfig;
            // For example, WLAN plus a configured Bluetooth gives WLAN | Bluetooth; the
            // MekmPolling below receives the raw AllowedConnections argument, not this combined
            // value.
            this.allowedConnections = WorkerType | AllowedConnections;
            this.HardwareConfig = HardwareConfig;

            // The single connection is shared by Dx, Da and DGps, which is why Dispose releases
            // them before the connection.
            this.Connection = MEKM3.SqlEx.NewSqlConnection(SqlConnectionString);
            this.Dx = new MekmDx(Connection, false);
            this.Da = new MekmDa(Connection);
            this.DGps = new MekmDGps(Connection);

            // Every branch builds the same MekmPolling; only the Guid given to the auto order
            // creator differs, and any driver not listed here gets GuidPolling. debugWriter and
            // FullName come from the base constructor, which has already run.
            switch (WorkerType)
            {
                case ConnectionDrivers.Direct:
                    polling = new MekmPolling(SqlConnectionString, PollingConfig, new ValsaRa.MekmAutoOrderCreator(SqlConnectionString, MekmNotifyClient, MEKM3.MekmGuids.GuidCable), WorkerType, AllowedConnections, debugWriter, FullName);
                    break;
                case ConnectionDrivers.WLAN:
                    polling = new MekmPolling(SqlConnectionString, PollingConfig, new ValsaRa.MekmAutoOrderCreator(SqlConnectionString, MekmNotifyClient, MEKM3.MekmGuids.GuidWLAN), WorkerType, AllowedConnections, debugWriter, FullName);
                    break;
                case ConnectionDrivers.Bluetooth:
                    polling = new MekmPolling(SqlConnectionString, PollingConfig, new ValsaRa.MekmAutoOrderCreator(SqlConnectionString, MekmNotifyClient, MEKM3.MekmGuids.GuidBluetooth), WorkerType, AllowedConnections, debugWriter, FullName);
                    break;
                case ConnectionDrivers.ModularPro:
                    polling = new MekmPolling(SqlConnectionString, PollingConfig, new ValsaRa.MekmAutoOrderCreator(SqlConnectionString, MekmNotifyClient, MEKM3.MekmGuids.GuidModularPro), WorkerType, AllowedConnections, debugWriter, FullName);
                    break;
                case ConnectionDrivers.G3:
                    polling = new MekmPolling(SqlConnectionString, PollingConfig, new ValsaRa.MekmAutoOrderCreator(SqlConnectionString, MekmNotifyClient, MEKM3.MekmGuids.Guid3G), WorkerType, AllowedConnections, debugWriter, FullName);
                    break;
                case ConnectionDrivers.Infrared:
                    polling = new MekmPolling(SqlConnectionString, PollingConfig, new ValsaRa.MekmAutoOrderCreator(SqlConnectionString, MekmNotifyClient, MEKM3.MekmGuids.GuidInfrared), WorkerType, AllowedConnections, debugWriter, FullName);
                    break;
                case ConnectionDrivers.EvroLin:
                    polling = new MekmPolling(SqlConnectionString, PollingConfig, new ValsaRa.MekmAutoOrderCreator(SqlConnectionString, MekmNotifyClient, MEKM3.MekmGuids.GuidEvroLin), WorkerType, AllowedConnections, debugWriter, FullName);
                    break;
                default:
                    polling = new MekmPolling(SqlConnectionString, PollingConfig, new ValsaRa.MekmAutoOrderCreator(SqlConnectionString, MekmNotifyClient, MEKM3.MekmGuids.GuidPolling), WorkerType, AllowedConnections, debugWriter, FullName);
                    break;
            }

            // Polling errors surface as this worker's own error events.
            polling.ErrorMessage += polling_ErrorMessage;
        }

        public override void Dispose()
        {
            // Data objects go first and the shared connection last; an exception in any of these
            // four steps leaves the later steps undone.
            Dx.Dispose();
            Da.Dispose();
            DGps.Dispose();
            Connection.Dispose();

            // Errors from disposing polling are swallowed, and the field is cleared afterwards, so
            // Polling returns null once the worker is disposed.
            try
            {
                if (polling != null)
                    polling.Dispose();
            }
            catch
            {
            }
            polling = null;
        }

        void polling_ErrorMessage(object sender, MekmBackgroundServiceErrorEventArgs e)
        {
            OnErrorMessage(e);
        }

        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            base.StartWorker(Restarting, Autostarting);

            // Emptying the cache on each start makes names be read again from the database after a
            // restart.
            lock (HwIdModulNameCache)
            {
                HwIdModulNameCache.Clear();
            }

            // The string from the base StartWorker is discarded, and an empty string is always
            // returned.
            return "";
        }

        /// <summary>
        /// Hook for derived workers; the base version ignores the command and its parameters.
        /// </summary>
        public virtual void SendDataToOrderWorker(string cmd, params object[] Params)
        {
        }


        /// <summary>
        /// Liefert den Modulnamen anhand des eingegebenen HwId Wertes. Das Ergebnie wird aus einem Cache geholt wenn vorhanden. Konnte aus dem Cache nichts geholt werden, wird in der Datenbank nachgeschaut.
        /// </summary>
        /// <param name="HwId">ModulProtokolVersion + Modulhardware id zusammengefasst</param>
        /// <returns></returns>
        protected string GetModulname(long HwId)
        {
            // Guid.Empty makes the overload below derive the module id from HwId itself.
            return GetModulname(HwId, Guid.Empty);
        }

        /// <summary>
        /// Liefert den Modulnamen anhand des eingegebenen HwId Wertes. Das Ergebnie wird aus einem Cache geholt wenn vorhanden. Konnte aus dem Cache nichts geholt werden, wird in der Datenbank nachgeschaut.
        /// </summary>
        /// <param name="HwId">ModulProtokolVersion + Modulhardware id zusammengefasst</param>
        /// <param name="ModulID">ModulID welche in Verbindung mit HwId Unterschiedliche Protokolversionen und Hardware verknüpft</param>
        /// <returns></returns>
        protected string GetModulname(long HwId, Guid ModulID)
        {
            // The lock is held only for the lookup and the insert, not during the database query.
            // Two threads that miss at the same time can both query; the second Add then throws on
            // the duplicate key, the empty catch swallows it, and the first value stays. The key
            // is HwId alone, so a ModulID passed later for a cached HwId has no effect.
            lock (HwIdModulNameCache)
            {
                if (HwIdModulNameCache.ContainsKey(HwId))
                    return HwIdModulNameCache[HwId];
            }


            string Result;

            // If GetModulIdByHybridId finds nothing, Guid.Empty is still passed to the lookup, and
            // whatever comes back is cached as well.
            if (ModulID == Guid.Empty)
            {
                Result = GetModulname(GetModulIdByHybridId(HwId));
            }
            else
            {
                Result = GetModulname(ModulID);
            }
            

            lock (HwIdModulNameCache)
            {
                try
                {
                    HwIdModulNameCache.Add(HwId, Result);
                }
                catch
                {
                }
            }

            return Result;
        }

        protected string GetModulname(Guid ModulID)
        {
            // The Dx query runs inside a t_Sync section so that it does not overlap with the other
            // Dx calls in this class.
            using (t_Sync.Lock(71))
            {
                return Dx.GetModulName(ModulID);
            }
        }


        /// <summary>
        /// Ermittelt aus der Datenbank die ModulID zum zusammengesetzten Hardware-Wert
        /// </summary>
        /// <param name="ModulHardwareID">Ein Wert der die Protokolversion und die ModulProtokolVersion zusammengepackt beinhält</param>
        /// <returns></returns>
        protected Guid GetModulIdByHybridId(long ModulHardwareID)
        {
            // A zero id skips the database and yields Guid.Empty.
            if (ModulHardwareID == 0)
            {
                return Guid.Empty;
            }

            // Bits 16 to 47 become the protocol version and the low 16 bits the module version;
            // for example, 0x00030012 gives protocol 3 and module 0x12, which is 18.
            int protocolversion = (int)(ModulHardwareID >> 16);
            int moduleVersion = (int)(ModulHardwareID & 0xFFFF);

            //übergabewert HwId= ModulProtokolVersion + Modulhardware id zusammengefasst
            Guid Result = Guid.Empty;

            using (t_Sync.Lock(72))
            {
                // The protocol and module version arguments are passed in the opposite order to
                // the local variable declarations.
                object guid = Dx.taDxModulesState.GetModulIdByHybridIdAndActualDbID(moduleVersion, protocolversion, 255, 254);

                // Only a Guid result is accepted; null or any other type leaves Result as
                // Guid.Empty.
                if (guid != null && guid.GetType() == typeof(Guid))
                {
                    Result = (Guid)guid;
                }

                // Both paths return Result, so an id that is not found comes back as Guid.Empty.
                if (!Result.Equals(Guid.Empty))
                {
                    return Result;
                }
            }
            

            return Result;
        }
    }
}
