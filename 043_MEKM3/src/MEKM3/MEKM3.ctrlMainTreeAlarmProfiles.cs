using System;
using System.Windows.Forms;
using ElviLix;
using static ValsaRa.MekmDsys;
using static ValsaRa.MekmDg;
using MekmHybrid;
using ValsaRaAlarm;
using MEKM3;
using MekmSqlSmo;
using RwDataGridView;
using MekmData;
using SysaVo.Data;
using SynoTix;
using MekmModulTreeView;
using MEKM3;
using BriteRio;
using NorlaRix;
using RwTreeView;
using RwTreeViewEx;

using System.Runtime.InteropServices;
using MWTreeView;
using RwForms;
using MEKM3;
using RenveTix;
using MekmDocuments;
using ICSharpCode.SharpZipLib.Zip;
using ValsaRaAlarmLogView;
using MekmReportTreeView;
using VelvaRa;
using MekmSerialUserInterface;
using MekmBackgroundGlobals;
using SolreVik;
using MekmDriversDataSet;
using MekmDriverSettings;
using MekmDriversInterface;

namespace MEKM3
{
    public partial class ctrlMainTreeAlarmProfiles : InitTrans
    {
        /// <summary>
        /// Creates one alarm profile of the given kind under the given group and scope, and returns
        /// the identifier that the matching New* method returns. Each kind maps to exactly one
        /// creator, so a new AlarmProfileSort value needs its own case here or it reaches the
        /// default branch.
        /// </summary>
        public Guid NewAlarmProfile(AlarmProfileSort alarmProfileSort, Guid activeGroupID, Guid activeScopeID)
        {
            // The switch only dispatches; the group and scope IDs are passed through unchanged, so
            // any check on them happens in the creator methods.
            switch (alarmProfileSort)
            {
                case AlarmProfileSort.CrashAlarm:
                    return NewCrashAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.EventAlarm:
                    return NewEventAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.RelBtrAlarm:
                    return NewRelBtrAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.BtrAlarm:
                    return NewBtrAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.UvvAlarm:
                    return NewUvvAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.HwClockAccuracyAlarm:
                    return NewHwClockAccuracyAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.GarageAlarm:
                    return NewGarageAlarm(activeGroupID, activeScopeID);
                // The creator names here do not always match the enum member names (BatLoadAlarm
                // goes to NewBatLoad, AlarmProfileBatChange to NewBatChange). Search by the case
                // label, not the method name, when tracing a kind.
                case AlarmProfileSort.BatLoadAlarm:
                    return NewBatLoad(activeGroupID, activeScopeID);
                case AlarmProfileSort.AlarmProfileBatChange:
                    return NewBatChange(activeGroupID, activeScopeID);
                case AlarmProfileSort.WorkloadAlarm:
                    return NewWorkloadAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.GPSAlarm:
                    return NewGPSAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.StateAlarm:
                    return NewStateAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.LongPowerAlarm:
                    return NewLongPowerAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.FinanceAlarm:
                    return NewFinanceAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.DepartureControlAlarm:
                    return NewDepartureControlAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.LoadSensorBatteryCapacityAlarm:
                    return NewLoadSensorBatteryCapacityAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.HybridBatAlarm:
                    return NewHybridBatAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.AlarmProfileKpi:
                    return NewKpiAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.LongLoginAlarm:
                    return NewLongLoginAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.CrashCountAlarm:
                    return NewCrashCountAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.RelCrashCountAlarm:
                    return NewRelCrashCountAlarm(activeGroupID, activeScopeID);
                // AlarmProfileElectrolyt is handled by NewElektrolytAlarm; the two spellings
                // differ, so keep both names as they are.
                case AlarmProfileSort.AlarmProfileElectrolyt:
                    return NewElektrolytAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.ExpirationAlarm:
                    return NewExpirationAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.BatExpirationAlarm:
                    return NewBatExpirationAlarm(activeGroupID, activeScopeID);
                case AlarmProfileSort.ClassExpirationAlarm:
                    return NewClassExpirationAlarm(activeGroupID, activeScopeID);
                // Any value without a case, including an integer cast to AlarmProfileSort that
                // matches no member, throws here instead of returning an empty Guid. Callers get
                // no profile identifier for such input.
                default:
                    throw new ArgumentException("Unknown AlarmProfileSort");
            }
        }
    }
}
