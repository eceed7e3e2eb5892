/*
 * Turns a requested alarm profile kind into a call to the matching per-kind creation method of
 * this partial class. The active group and scope identifiers pass through unchanged, and whatever
 * Guid that method returns is handed back. A single switch does all the routing, so only the kinds
 * it names can be created through this entry point.
 */
using System;
using System.Windows.Forms;
using ElviLix;
using static ValsaRa.MekmDsys;
using static ValsaRa.MekmDg;
using MekmHybrid;
using MEKM3;
using IxleRia.RwDataGridView;
using SynoTix;
using MEKM3;
using BriteRio;
using NorlaRix;

using System.Runtime.InteropServices;
using IxleRia.SolreLin;
using MEKM3;
using RenveTix;
using MekmDocuments;
using ICSharpCode.SharpZipLib.Zip;
using MekmReportTreeView;
using VelvaRa;
using SolreVik;

namespace MEKM3
{
    public partial class ctrlMainTreeAlarmProfiles : InitTrans
    {
        /// <summary>
        /// Callers pass the kind plus the active group and scope IDs, and neither ID is checked
        /// here, so an empty Guid reaches the creator as is. The result comes straight from the
        /// chosen creator: for example, AlarmProfileSort.Garage yields the value of
        /// NewGarageAlarm(activeGroupID, activeScopeID).
        /// </summary>
        public Guid NewAlarmProfile(AlarmProfileSort alarmProfileSort, Guid activeGroupID, Guid activeScopeID)
        {
            // Each case returns directly, so exactly one creator runs per call and nothing falls
            // through. A new AlarmProfileSort member needs its own case here, or it lands in the
            // default branch.
            switch (alarmProfileSort)
            {
                case AlarmProfileSort.Crashalarm:
                    return NewCrashAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.Event:
                    return NewEventAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.RelBtr:
                    return NewRelBtrAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.Btr:
                    return NewBtrAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.Uvv:
                    return NewUvvAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.HwClockAccuracy:
                    return NewHwClockAccuracyAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.Garage:
                    return NewGarageAlarm(activeGroupID, activeScopeID);
                // Battery load and battery change map to NewBatLoad and NewBatChange, which take
                // the same two IDs as every other creator.
                case AlarmProfileSort.BatLoad:
                    return NewBatLoad(activeGroupID, activeScopeID);
                case AlarmProfileSort.BatChange:
                    return NewBatChange(activeGroupID, activeScopeID);
                case AlarmProfileSort.Workload:
                    return NewWorkloadAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.GPS:
                    return NewGPSAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.State:
                    return NewStateAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.LongPower:
                    return NewLongPowerAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.Finance:
                    return NewFinanceAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.DepartureControl:
                    return NewDepartureControlAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.LoadSensorBatteryCapacity:
                    return NewLoadSensorBatteryCapacityAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.HybridBat:
                    return NewHybridBatAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.Kpi:
                    return NewKpiAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.LongLogin:
                    return NewLongLoginAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.CrashCount:
                    return NewCrashCountAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.RelCrashCount:
                    return NewRelCrashCountAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.Elektrolyt:
                    return NewElektrolytAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.Expiration:
                    return NewExpirationAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.BatExpiration:
                    return NewBatExpirationAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.ClassExpiration:
                    return NewClassExpirationAlarm(activeGroupID, activeScopeID);
                // A value with no case throws ArgumentException instead of returning Guid.Empty,
                // so callers never receive a default identifier without notice. This includes an
                // integer cast to AlarmProfileSort that names no member.
                default:
                    throw new ArgumentException("Unknown AlarmProfileSort");
            }
        }
    }
}
