/*
 * Defines the event payloads a module driver hands to its subscribers, an abstract driver base
 * that decides which logged actions reach those subscribers, and a file logger for driver debug
 * output. The driver base holds the data-access components and the current order, module and
 * profile rows; its protected On... methods check a log action against the profile, build the
 * matching event args, raise the event and report back whether the subscriber accepted it through
 * the args' Used flag. DebugWriterPro writes timestamped lines into a per-start directory under a
 * main log directory, can open child writers for connections, rename its own directory, and
 * deletes the oldest directories once the file count passes a limit.
 */
using MEKM3;
using ValsaRa;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using static ValsaRa.DataSetDd;
using ValsaRa.DataSetDdTableAdapters;
using MEKM3.Remote.Client;
using System.Data.SqlClient;
using static ValsaRa.DataSetDsys;
using static ValsaRa.DataSetDfinance;
using System.Diagnostics;
using System.Security.Cryptography;
using ComponentPro.Excel;
using ICSharpCode.SharpZipLib.Zip;
using System.Net.Sockets;
using Microsoft.Win32;
using static MEKM3.Globals;
namespace SolreVik
{
    /// <summary>
    /// Raised through OnModulStateOrBtrUpdated; the two flags say which of module state and Btr
    /// changed.
    /// </summary>
    public class ModulUpdatedEventArgs : EventArgs
    {
        public readonly Guid ModulID;
        public readonly bool IsNewState;
        public readonly bool IsNewBtr;
        public ModulUpdatedEventArgs(Guid ModulID, bool IsNewState, bool IsNewBtr)
        {
            this.ModulID = ModulID;
            this.IsNewState = IsNewState;
            this.IsNewBtr = IsNewBtr;
        }
    }
    public class ModulEventEventArgs : EventArgs
    {
        public readonly Guid ModulID;
        public readonly LogActions LogAction;
        public readonly DateTime LogTime;
        public readonly Guid? Causer;
        /// <summary>
        /// Starts true, so a handler that leaves it alone accepts the event; the raising On...
        /// method returns this value after all handlers have run, which lets a handler veto by
        /// setting it to false.
        /// </summary>
        public bool Used = true;

        public ModulEventEventArgs(Guid ModulID, LogActions LogAction, DateTime LogTime, Guid? Causer)
        {
            this.ModulID = ModulID;
            this.LogAction = LogAction;
            this.LogTime = LogTime;
            this.Causer = Causer;
        }
    }

    public class ModulAlarmEventArgs : EventArgs
    {
        public readonly Guid AlarmGroup;
        public readonly DbAlarmLevel AlarmLevel;
        public bool Used = true;

        public ModulAlarmEventArgs(Guid AlarmGroup, DbAlarmLevel AlarmLevel)
        {
            this.AlarmGroup = AlarmGroup;
            this.AlarmLevel = AlarmLevel;
        }
    }

    public class ModulDepartureControlEventArgs : EventArgs
    {
        public readonly LogActions LogAction;
        public readonly DateTime LogTime;
        public readonly Guid? Causer;
        public readonly byte Language;
        public readonly Dictionary<int, int> Questions;
        public bool Used = true;

        public ModulDepartureControlEventArgs(LogActions LogAction, DateTime LogTime, Guid? Causer, byte Language, Dictionary<int, int> Questions)
        {
            this.LogAction = LogAction;
            this.LogTime = LogTime;
            this.Causer = Causer;
            this.Language = Language;
            // Copies the dictionary, so later changes to the caller's Questions do not show up in
            // the event; a null Questions makes this constructor throw ArgumentNullException.
            this.Questions = new Dictionary<int, int>(Questions);
        }
    }

    public class ModulLongAlarmEventArgs : EventArgs
    {
        public readonly Guid? Causer;
        public readonly Guid? ResetCauser;
        public readonly DateTime? LastOn;
        public readonly DateTime LogTime;
        public readonly bool Reset;
        public bool Used = true;

        public ModulLongAlarmEventArgs(Guid? Causer, DateTime? LastOn, DateTime LogTime, bool Reset, Guid? ResetCauser)
        {
            this.Causer = Causer;
            this.ResetCauser = ResetCauser;
            this.LastOn = LastOn;
            this.LogTime = LogTime;
            this.Reset = Reset;
        }
    }

    /// <summary>
    /// Crash payload shared by ModulPushCrash and ModulAddAlarmCrash; the CS3 values are nullable,
    /// so crash sources without them can pass null.
    /// </summary>
    public class ModulCrashEventArgs : EventArgs
    {
        public readonly Guid ModulID;
        public readonly LogActions LogAction;
        public readonly DateTime LogTime;
        public readonly int LogPosition;
        public readonly Guid? Causer;
        public readonly int? CS3ValueQVLevel;
        public readonly int? CS3ValueQV;
        public readonly int? CS3ValueLevel;
        public readonly int? CS3Value;
        public readonly int? CS3Duration;
        /// <summary>
        /// Stored as passed, not copied, so handler and caller share the same array.
        /// </summary>
        public readonly byte[] CrashPosition;
        public bool Used = true;

        public ModulCrashEventArgs(Guid ModulID, LogActions LogAction, DateTime LogTime, int LogPosition, Guid? Causer, int? CS3ValueQVLevel, int? CS3ValueQV, int? CS3ValueLevel, int? CS3Value, int? CS3Duration,
            byte[] CrashPosition)
        {
            this.ModulID = ModulID;
            this.LogAction = LogAction;
            this.LogTime = LogTime;
            this.LogPosition = LogPosition;
            this.Causer = Causer;
            this.CS3ValueQVLevel = CS3ValueQVLevel;
            this.CS3ValueQV = CS3ValueQV;
            this.CS3ValueLevel = CS3ValueLevel;
            this.CS3Value = CS3Value;
            this.CS3Duration = CS3Duration;
            this.CrashPosition = CrashPosition;
        }
    }

    public class ModulPowerOffDurationEventArgs : EventArgs
    {
        public readonly DateTime PowerOnLogTime;
        public readonly int Duration;
        public bool Used = true;

        public ModulPowerOffDurationEventArgs(DateTime PowerOnLogTime, int Duration)
        {
            this.PowerOnLogTime = PowerOnLogTime;
            this.Duration = Duration;
        }
    }

    /// <summary>
    /// Base for module drivers: subclasses implement ImportExecutedOrders, and the protected On...
    /// helpers read ModulID and dxProfilesRow, so these must be set before a crash event is raised
    /// or the profile checks will fail on a null row.
    /// </summary>
    public abstract class DbDriverInterface
    {
        protected readonly Guid DriverInterfaceGuid;
        protected readonly MekmDu Du;
        protected readonly MekmDa Da;
        protected readonly MekmDx Dx;
        protected readonly MekmDxServiceCall DxServiceCall;
        protected readonly MekmDsysAccessPoints DsysAccessPoints;
        protected readonly MekmDerror Derror;
        protected readonly MekmDoc DDocuments;
        protected readonly MekmTcpNotifyClient LannezoNotifyClient;
        protected Int32 OrderID;
        protected Guid ModulID;
        protected ModulTypes ModulType;
        protected Int32 CountServiceCallWorkingState;
        protected MekmDataSetDa.DataSetDa.DaOrdersRow daOrderRow;
        protected ValsaRa.DataSetDx.DxModulesStateRow dxOldModulStateRow;
        protected ValsaRa.DataSetDx.ModulesRow dxModulesRow;
        protected ValsaRa.DataSetDx.ProfilesRow dxProfilesRow;
        protected ValsaRa.DataSetDx.DxMirrorModulSettingsRow dxMirrorModulSettings;

        public event EventHandler<ModulUpdatedEventArgs> ModulStateOrBtrUpdated;
        public event EventHandler<ModulCrashEventArgs> ModulPushCrash;
        public event EventHandler<ModulCrashEventArgs> ModulAddAlarmCrash;
        public event EventHandler<ModulEventEventArgs> ModulAddAlarmEvent;
        public event EventHandler<ModulEventEventArgs> ModulUseAlarmEvent;
        public event EventHandler<ModulAlarmEventArgs> ModulAlarm;
        public event EventHandler<ModulDepartureControlEventArgs> ModulDepartureControlAlarm;
        public event EventHandler<ModulPowerOffDurationEventArgs> ModulPowerOffDurationAlarmAlarmEvent;
        public event EventHandler<ModulLongAlarmEventArgs> ModulLongPowerEvent;
        public event EventHandler<ModulLongAlarmEventArgs> ModulLongLoginEvent;

        protected Guid LastCrashCauser = Guid.Empty;
        protected DateTime LastCrashLocalDate = NullDate;

        protected byte[] Raw0 = new byte[1];

        public DbDriverInterface(
            MekmDu Du,
            MekmDa Da,
            MekmDx Dx,
            MekmDxServiceCall DxServiceCall,
            MekmDsysAccessPoints DsysAccessPoints,
            MekmDerror Derror,
            MekmDoc DDocuments,
            MekmTcpNotifyClient LannezoNotifyClient)
        {
            // Every instance gets the same fixed identifier, regardless of module.
            DriverInterfaceGuid = new Guid("{C25B12B8-28E9-4de5-BFF0-486FC430DE02}");
            this.Du = Du;
            this.Da = Da;
            this.Dx = Dx;
            this.DxServiceCall = DxServiceCall;
            this.DsysAccessPoints = DsysAccessPoints;
            this.Derror = Derror;
            this.DDocuments = DDocuments;
            this.LannezoNotifyClient = LannezoNotifyClient;
            // No order is selected until a subclass assigns one.
            OrderID = 0;
        }

        /// <summary>
        /// Implemented per driver type; TableChangeFlags is the list the import is expected to fill
        /// with the tables it touched.
        /// </summary>
        public abstract bool ImportExecutedOrders(MekmInternalWorkerImport orderImporter, Guid ModulID, ModulTypes ModulType, List<MekmTableChangeFlags> TableChangeFlags);

        /// <summary>
        /// Clears the calculated mirror settings of the module section by section, then the
        /// calculated mirror cells of the one given order; the parameters shadow the OrderID and
        /// ModulID fields, so the caller picks the target.
        /// </summary>
        protected void DeleteAllMirror(Int32 OrderID, Guid ModulID)
        {
            Dx.taDxMirrorModulSettings.ClearCalcCriticalConfig(ModulID);
            Dx.taDxMirrorModulSettings.ClearCalcGsmConfig(ModulID);
            Dx.taDxMirrorModulSettings.ClearCalcConfig(ModulID);
            Dx.taDxMirrorModulSettings.ClearCalcConfigCs(ModulID);
            Dx.taDxMirrorModulSettings.ClearCalcDepartureControl(ModulID);
            Dx.taDxMirrorModulSettings.ClearCalcConfigAlarm(ModulID);
            Dx.taDxMirrorCells.ClearCalcByOrderID(ModulID, OrderID);
        }

        /// <summary>
        /// Raised for each update with no filtering; nothing is returned because no handler veto is
        /// read.
        /// </summary>
        protected virtual void OnModulStateOrBtrUpdated(Guid ModulID, bool IsNewState, bool IsNewBtr)
        {
            if (ModulStateOrBtrUpdated != null)
            {
                ModulStateOrBtrUpdated(this, new ModulUpdatedEventArgs(ModulID, IsNewState, IsNewBtr));
            }
        }

        /// <summary>
        /// Filters a crash log entry by the device's hybrid type and version and the profile flags,
        /// then raises ModulPushCrash. Returns false when the action is filtered out, when nobody
        /// subscribes, or when a handler clears Used; returns true only when a handler accepts. Any
        /// action that is neither a crash kind listed here nor CrashResetPushButton is rejected in
        /// both branches.
        /// </summary>
        protected virtual bool OnModulPushCrash(Int32 HybridType, Int32 HybridVersion, ref Int32 CrashPushAdded, LogActions LogAction, DateTime LogTime, int LogPosition, Guid? Causer, int? CS3ValueQVLevel, int? CS3ValueQV, int? CS3ValueLevel, int? CS3Value, int? CS3Duration, byte[] CrashPosition)
        {
            // Type 0x50, or type 0x46 from version 0x50 up, takes the bit-mask rules on the
            // CrashCV fields; every other type and version takes the CO option parsed from
            // CS_Para1 in the else branch. For example type 0x46 with version 0x4F goes to the
            // else branch.
            if (HybridType == 0x50 || (HybridType == 0x46 && HybridVersion >= 0x50))
            {
                if (LogAction == LogActions.CrashLightBarrierActive || LogAction == LogActions.AdditionalCrashLightBarrierActive)
                {
                    if (dxProfilesRow.R2ActiveFlash == false) return false;
                }
                else if (LogAction == LogActions.CrashLightBarrierPassive || LogAction == LogActions.AdditionalCrashLightBarrierPassive)
                {
                    if (dxProfilesRow.PassiveCrash == false) return false;
                    if (dxProfilesRow.R2PassiveFlash == false) return false;
                }
                else if (LogAction == LogActions.CrashCV1Active)
                {
                    // Both bits of mask 0x50 must be set: CrashCV1 = 0x51 passes (0x51 & 0x50 =
                    // 0x50), while 0x10 fails (0x10 & 0x50 = 0x10).
                    if ((dxProfilesRow.CrashCV1 & 0x50) != 0x50) return false;
                }
                else if (LogAction == LogActions.CrashCV2Active)
                {
                    if ((dxProfilesRow.CrashCV2 & 0x50) != 0x50) return false;
                }
                else if (LogAction == LogActions.CrashCV3Active)
                {
                    if ((dxProfilesRow.CrashCV3 & 0x50) != 0x50) return false;
                }
                else if (LogAction == LogActions.CrashCV1Passive)
                {
                    // Passive CV crashes here need both bits of mask 5, e.g. 0x55 passes for
                    // active and passive alike while 0x04 fails; unlike the else branch,
                    // PassiveCrash and R2PassiveFlash are not checked for these actions.
                    if ((dxProfilesRow.CrashCV1 & 5) != 5) return false;
                }
                else if (LogAction == LogActions.CrashCV2Passive)
                {
                    if ((dxProfilesRow.CrashCV2 & 5) != 5) return false;
                }
                else if (LogAction == LogActions.CrashCV3Passive)
                {
                    if ((dxProfilesRow.CrashCV3 & 5) != 5) return false;
                }
                else if (LogAction != LogActions.CrashResetPushButton) return false;
            }
            else
            {
                // The default is 3, as in the profile editor's CO:3, which lets only CV3 through. It is
                // also used when CS_Para1 has no "CO" entry or fails to parse.
                int p = 3;
                // CS_Para1 is a ';'-separated list of Key:Value entries, and only the part of the
                // CO value before '|' is read. For "XY:1;CO:2|5" the entry "CO:2|5" splits into
                // "CO" and "2|5", and "2" gives p = 2. If CO appears more than once the last one
                // wins; any exception, such as a missing CS_Para1 or a value short.Parse rejects,
                // resets p to 3.
                try
                {
                    foreach (string Option in dxProfilesRow.CS_Para1.Split(';'))
                    {
                        string[] OptionValue = Option.Split(':');
                        if (OptionValue.Length > 1 && OptionValue[0] == "CO")
                        {
                            p = short.Parse(OptionValue[1].Split('|')[0]);
                        }
                    }
                }
                catch { p = 3; }
                if (LogAction == LogActions.CrashLightBarrierActive || LogAction == LogActions.AdditionalCrashLightBarrierActive)
                {
                    if (dxProfilesRow.R2ActiveFlash == false) return false;
                }
                else if (LogAction == LogActions.CrashLightBarrierPassive || LogAction == LogActions.AdditionalCrashLightBarrierPassive)
                {
                    if (dxProfilesRow.PassiveCrash == false) return false;
                    if (dxProfilesRow.R2PassiveFlash == false) return false;
                }
                else if (LogAction == LogActions.CrashCV1Active)
                {
                    // p sets the lowest CV level that passes: CV1 needs p <= 1, CV2 needs p <= 2
                    // and CV3 has no p check. With p = 2, CrashCV1Active is rejected while CV2 and
                    // CV3 pass if R2ActiveFlash is set.
                    if (p > 1 || dxProfilesRow.R2ActiveFlash == false) return false;
                }
                else if (LogAction == LogActions.CrashCV2Active)
                {
                    if (p > 2 || dxProfilesRow.R2ActiveFlash == false) return false;
                }
                else if (LogAction == LogActions.CrashCV3Active)
                {
                    if (dxProfilesRow.R2ActiveFlash == false) return false;
                }
                else if (LogAction == LogActions.CrashCV1Passive)
                {
                    // Passive CV crashes in this branch need PassiveCrash and R2PassiveFlash as
                    // well as the same p limits as the active ones.
                    if (dxProfilesRow.PassiveCrash == false) return false;
                    if (p > 1 || dxProfilesRow.R2PassiveFlash == false) return false;
                }
                else if (LogAction == LogActions.CrashCV2Passive)
                {
                    if (dxProfilesRow.PassiveCrash == false) return false;
                    if (p > 2 || dxProfilesRow.R2PassiveFlash == false) return false;
                }
                else if (LogAction == LogActions.CrashCV3Passive)
                {
                    if (dxProfilesRow.PassiveCrash == false) return false;
                    if (dxProfilesRow.R2PassiveFlash == false) return false;
                }
                else if (LogAction != LogActions.CrashResetPushButton) return false;
            }

            // Reached only by actions that passed the profile filter above.
            if (ModulPushCrash != null)
            {
                ModulCrashEventArgs Event = new ModulCrashEventArgs(ModulID, LogAction, LogTime, LogPosition, Causer, CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration, CrashPosition);
                ModulPushCrash(this, Event);
                // Used is still true unless a handler cleared it.
                if (Event.Used)
                {
                    // The reset button is forwarded and reported as accepted but not counted, so
                    // CrashPushAdded counts only real crashes.
                    if (LogAction != LogActions.CrashResetPushButton)
                        CrashPushAdded++;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Forwards only crash actions and the reset button to ModulAddAlarmCrash, with no profile
        /// filtering. Any other action returns true without raising anything, so callers can pass
        /// every log entry through; a crash action with no subscriber returns false.
        /// </summary>
        protected virtual bool OnModulAddAlarmCrash(LogActions LogAction, DateTime LogTime, int LogPosition, Guid? Causer, int? CS3ValueQVLevel, int? CS3ValueQV, int? CS3ValueLevel, int? CS3Value, int? CS3Duration, byte[] CrashPosition)
        {
            if (LogAction == LogActions.CrashLightBarrierActive ||
                LogAction == LogActions.AdditionalCrashLightBarrierActive ||
                LogAction == LogActions.CrashCV1Active ||
                LogAction == LogActions.CrashCV2Active ||
                LogAction == LogActions.CrashCV3Active ||
                LogAction == LogActions.CrashLightBarrierPassive ||
                LogAction == LogActions.AdditionalCrashLightBarrierPassive ||
                LogAction == LogActions.CrashCV1Passive ||
                LogAction == LogActions.CrashCV2Passive ||
                LogAction == LogActions.CrashCV3Passive ||
                LogAction == LogActions.CrashResetPushButton
                )
            {
                if (ModulAddAlarmCrash != null)
                {
                    ModulCrashEventArgs Event = new ModulCrashEventArgs(ModulID, LogAction, LogTime, LogPosition, Causer, CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration, CrashPosition);
                    ModulAddAlarmCrash(this, Event);
                    return Event.Used;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps the departure-control state to its log action before raising; any state other than
        /// OK, Warning and Alarm is reported as DepartureControlAlarm. Returns false when nobody
        /// subscribes, otherwise the handler's Used flag.
        /// </summary>
        protected virtual bool OnModulAddDepartureAlarm(DepartureControlState State, DateTime LogTime, Guid? Causer, byte Language, Dictionary<int, int> Questions)
        {
            if (ModulDepartureControlAlarm != null)
            {
                ModulDepartureControlEventArgs eventArgs;
                switch (State)
                {
                    case DepartureControlState.OK:
                        eventArgs = new ModulDepartureControlEventArgs(LogActions.DepartureControlOk, LogTime, Causer, Language, Questions);
                        break;
                    case DepartureControlState.Warning:
                        eventArgs = new ModulDepartureControlEventArgs(LogActions.DepartureControlWarning, LogTime, Causer, Language, Questions);
                        break;
                    case DepartureControlState.Alarm:
                        eventArgs = new ModulDepartureControlEventArgs(LogActions.DepartureControlAlarm, LogTime, Causer, Language, Questions);
                        break;
                    default:
                        eventArgs = new ModulDepartureControlEventArgs(LogActions.DepartureControlAlarm, LogTime, Causer, Language, Questions);
                        break;
                }
                ModulDepartureControlAlarm(this, eventArgs);
                return eventArgs.Used;
            }
            return false;
        }

        /// <summary>
        /// Raises ModulAddAlarmEvent only for the listed test, mains, departure-control and similar
        /// actions; any other action returns true without an event, and a listed action with no
        /// subscriber returns false.
        /// </summary>
        protected virtual bool OnModulAddAlarmEvent(LogActions LogAction, DateTime LogTime, Guid? Causer)
        {
            if (LogAction == LogActions.TestAlarmEnd
                || LogAction == LogActions.TestAlarmStart
                || LogAction == LogActions.TestWarningEnd
                || LogAction == LogActions.TestWarningStart
                || LogAction == LogActions.DelayedOn
                || LogAction == LogActions.MainsLoss
                || LogAction == LogActions.MainsReturn
                || LogAction == LogActions.MainsSwitchGeneratorMains
                || LogAction == LogActions.MainsSwitchMainsGenerator
                || LogAction == LogActions.MainDisableCompelling
                || LogAction == LogActions.DepartureControlOk
                || LogAction == LogActions.DepartureControlWarning
                || LogAction == LogActions.DepartureControlAlarm
                || LogAction == LogActions.ProtocolMissing
                || LogAction == LogActions.BronzeMeasurement
                )
            {
                if (ModulAddAlarmEvent != null)
                {
                    ModulEventEventArgs Event = new ModulEventEventArgs(ModulID, LogAction, LogTime, Causer);
                    ModulAddAlarmEvent(this, Event);
                    return Event.Used;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Raised for every group and level without filtering; returns false when nobody
        /// subscribes.
        /// </summary>
        protected virtual bool OnModulAlarm(Guid AlarmGroup, DbAlarmLevel AlarmLevel)
        {
            if (ModulAlarm != null)
            {
                ModulAlarmEventArgs Event = new ModulAlarmEventArgs(AlarmGroup, AlarmLevel);
                ModulAlarm(this, Event);
                return Event.Used;
            }
            return false;
        }

        /// <summary>
        /// Handles only the four test alarm and test warning actions; the event carries NullDate
        /// and no causer because only the action kind matters here. Other actions return true
        /// without an event.
        /// </summary>
        protected virtual bool OnModulUseAlarmEvent(LogActions LogAction)
        {
            if (LogAction == LogActions.TestAlarmEnd
                || LogAction == LogActions.TestAlarmStart
                || LogAction == LogActions.TestWarningEnd
                || LogAction == LogActions.TestWarningStart
                )
            {
                if (ModulUseAlarmEvent != null)
                {
                    ModulEventEventArgs Event = new ModulEventEventArgs(ModulID, LogAction, NullDate, null);
                    ModulUseAlarmEvent(this, Event);
                    return Event.Used;
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// A power event has no causer, so both causer fields of the args are left null.
        /// </summary>
        protected virtual bool OnModulLongPowerAlarmEvent(DateTime? LastPowerOn, DateTime LogTime, bool Reset)
        {
            if (ModulLongPowerEvent != null)
            {
                ModulLongAlarmEventArgs Event = new ModulLongAlarmEventArgs(null, LastPowerOn, LogTime, Reset, null);
                ModulLongPowerEvent(this, Event);
                return Event.Used;
            }
            return false;
        }

        /// <summary>
        /// Unlike the power variant, both the causer of the login and the causer of a reset are
        /// passed through.
        /// </summary>
        protected virtual bool OnModulLongLoginAlarmEvent(Guid? Causer, DateTime? LastLogin, DateTime LogTime, bool Reset, Guid? ResetCauser)
        {
            if (ModulLongLoginEvent != null)
            {
                ModulLongAlarmEventArgs Event = new ModulLongAlarmEventArgs(Causer, LastLogin, LogTime, Reset, ResetCauser);
                ModulLongLoginEvent(this, Event);
                return Event.Used;
            }
            return false;
        }
        /// <summary>
        /// Duration is passed as given; no unit or range is checked here.
        /// </summary>
        protected virtual bool OnModulPowerOffDurationAlarmAlarmEvent(DateTime PowerOnLogTime, int Duration)
        {
            if (ModulPowerOffDurationAlarmAlarmEvent != null)
            {
                ModulPowerOffDurationEventArgs Event = new ModulPowerOffDurationEventArgs(PowerOnLogTime, Duration);
                ModulPowerOffDurationAlarmAlarmEvent(this, Event);
                return Event.Used;
            }
            return false;
        }
    }

    /// <summary>
    /// Log files live in timestamped directories under mainDir, each directory name starting with a
    /// yyyy-MM-dd-HH-mm-ss stamp so that a name sort is also a time sort, which ClearOldDirs relies
    /// on.
    /// </summary>
    public class DebugWriterPro : IDisposable
    {
        /// <summary>
        /// Used twice: as the limit for the name-collision retries and as the file count above
        /// which CreateConnectionDebug starts a new directory.
        /// </summary>
        private const int MaxFilesPerDir = 10;

        /// <summary>
        /// Total file limit for mainDir, counted across all subdirectories; only the public
        /// constructor sets it.
        /// </summary>
        private int MaxFiles;

        /// <summary>
        /// Haupt-Log-Verzeichnis
        /// </summary>
        private string mainDir;

        /// <summary>
        /// Aktuelles Log-Verzeichnis
        /// </summary>
        private string dir;

        /// <summary>
        /// EventLog Name ggf Connection.Name, bei LannezoEventLogWriter und ReplaySocket
        /// </summary>
        private string name;

        /// <summary>
        /// Extension inkl. '.', meist .log also [Name].log
        /// </summary>
        private string ext;

        /// <summary>
        /// Zeitpunkt zu dem dieser Writer angelegt wurde
        /// </summary>
        private DateTime lastTime;

        /// <summary>
        /// Aktueller Dateiname
        /// </summary>
        private string filename;

        /// <summary>
        /// Aktuell verwendeter TextWriter
        /// </summary>
        private StreamWriter writer;

        /// <summary>
        /// Current log directory; it changes after Rename and after CreateConnectionDebug starts a
        /// new directory.
        /// </summary>
        public string Dir
        {
            get
            {
                return dir;
            }
        }

        /// <summary>
        /// Only the file name part, without the directory.
        /// </summary>
        public string Filename
        {
            get
            {
                return Path.GetFileName(filename);
            }
        }

        /// <summary>
        /// Object to synchronize different threads for writing log data
        /// </summary>
        private object syncWriter = new object();

        /// <summary>
        /// Erstellt einen DebugWirterInstance (LogWriter) um debug Ausgaben zu protokolieren
        /// </summary>
        /// <param name="DriverName">Verzeichnis/Dateiname</param>
        public DebugWriterPro(string MainDir, string DriverName, int maxFiles)
        {
            // The caller's limit plus twice MaxFilesPerDir, e.g. maxFiles = 50 gives MaxFiles =
            // 70.
            MaxFiles = maxFiles + MaxFilesPerDir + MaxFilesPerDir;
            mainDir = MainDir;

            string driverName;
            // Characters that are invalid in file names become '_', then spaces too: "My
            // Driver.log" gives name "My_Driver" and ext ".log".
            driverName = MakeProperFileName(DriverName).Replace(' ', '_');
            name = Path.GetFileNameWithoutExtension(driverName);
            ext = Path.GetExtension(driverName); // inkl. '.'

            // One stamp, to the second, names both the directory and the file, and later names in
            // Rename and child writers reuse the format.
            lastTime = DateTime.Now;

            /// ggf. alte Directory / Files löschen
            ClearOldDirs();

            /// Directory anlegen
            dir = Path.Combine(MainDir, lastTime.ToString("yyyy-MM-dd-HH-mm-ss") + "__" + name + "__driver_started");
            // The directory may already exist when two writers with the same name start within the
            // same second.
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            /// Filename anlegen
            int i = 0;
            // On an IOException, such as the file being held by another writer, the next name gets
            // a numeric segment: stamp.log, stamp.1.log, stamp.2.log and so on. The check compares
            // i before it is incremented, so attempts run with i = 0 to 11 and the twelfth failure
            // is rethrown; other exception types leave at once.
            while (true)
            {
                try
                {
                    string segment = i > 0 ? "." + i.ToString() : "";
                    filename = Path.Combine(dir, lastTime.ToString("yyyy-MM-dd-HH-mm-ss") + segment + ext);
                    writer = new StreamWriter(filename, true); // append
                    writer.AutoFlush = true;
                }
                catch (IOException)
                {
                    if (i++ > MaxFilesPerDir) throw;
                    else continue;
                }
                break;
            }
        }
        /// <summary>
        /// Erstellt einen DebugWirterInstance (LogWriter) für eine Verbindung im Verzeichnis des übergeordneten Writers
        /// </summary>
        /// <param name="ConnectionName">Verzeichnis/Dateiname</param>
        private DebugWriterPro(DebugWriterPro debugWriterPro, string ConnectionName)
        {
            // Child writer for one connection: its directory is nested inside the parent's current
            // directory and its file name also carries the connection name.
            mainDir = debugWriterPro.mainDir;

            string driverName;
            // Colons become dots before the invalid-character pass, so the text after the last
            // colon turns into the extension: "Port A:1" becomes "Port_A.1", giving name "Port_A"
            // and ext ".1".
            driverName = MakeProperFileName(ConnectionName.Replace(':', '.')).Replace(' ', '_');
            name = Path.GetFileNameWithoutExtension(driverName);
            ext = Path.GetExtension(driverName); // inkl. '.'

            lastTime = DateTime.Now;

            /// Directory anlegen
            dir = Path.Combine(debugWriterPro.dir, lastTime.ToString("yyyy-MM-dd-HH-mm-ss") + "__" + name);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            /// Filename anlegen
            int i = 0;
            // Same retry scheme as the public constructor, but the file name is stamp__name plus
            // segment plus ext.
            while (true)
            {
                try
                {
                    string segment = i > 0 ? "." + i.ToString() : "";
                    filename = Path.Combine(dir, lastTime.ToString("yyyy-MM-dd-HH-mm-ss") + "__" + name + segment + ext);
                    writer = new StreamWriter(filename, true); // append
                    writer.AutoFlush = true;
                }
                catch (IOException)
                {
                    if (i++ > MaxFilesPerDir) throw;
                    else continue;
                }
                break;
            }
        }

        /// <summary>
        /// Each step has its own catch so a failing flush still lets close and dispose run. Setting
        /// writer to null makes later WriteLine calls drop their text and makes a second Dispose do
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            if (writer != null)
            {
                try
                {
                    writer.Flush();
                }
                catch { /* ignore */ }
                try
                {
                    writer.Close();
                }
                catch { /* ignore */ }
                try
                {
                    writer.Dispose();
                }
                catch { /* ignore */ }
                writer = null;
            }
        }

        /// <summary>
        /// Closes the file, moves the whole current directory to a sibling named from the same
        /// stamp and the new name, then moves the log file inside it to its new name and reopens it
        /// for appending. Directory.Move is outside the retry loop, so an IOException there, e.g.
        /// the target directory already existing, reaches the caller with the writer closed.
        /// </summary>
        public void Rename(string newName)
        {
            writer.Flush();
            writer.Close();
            writer.Dispose();

            string olddir = dir;
            string file = Path.GetFileName(filename);

            string driverName;
            driverName = MakeProperFileName(newName.Replace(':', '.')).Replace(' ', '_');
            name = Path.GetFileNameWithoutExtension(driverName);
            ext = Path.GetExtension(driverName); // inkl. '.'

            // Keeps lastTime, so the directory keeps its original time position when ClearOldDirs
            // sorts.
            dir = Path.Combine(Path.GetDirectoryName(olddir), lastTime.ToString("yyyy-MM-dd-HH-mm-ss") + "__" + name);
            Directory.Move(olddir, dir);
            int i = 0;
            while (true)
            {
                try
                {
                    string segment = i > 0 ? "." + i.ToString() : "";
                    filename = Path.Combine(dir, lastTime.ToString("yyyy-MM-dd-HH-mm-ss") + "__" + name + segment + ext);
                    // The old file name is looked up in the moved directory; if the new name is
                    // taken File.Move throws IOException and the next segment is tried, up to the
                    // same twelve attempts as the constructors.
                    File.Move(Path.Combine(dir, file), filename);
                }
                catch (IOException)
                {
                    if (i++ > MaxFilesPerDir) throw;
                    else continue;
                }
                break;
            }
            writer = new StreamWriter(filename, true); // append
            writer.AutoFlush = true;
        }

        /// <summary>
        /// Before making a child writer, checks the current directory: if it and its subdirectories
        /// hold more than 10 files, e.g. 11, this writer closes its file, starts a new directory
        /// under mainDir and a new file there, and then prunes. The child is always created inside
        /// whichever directory is current afterwards.
        /// </summary>
        public DebugWriterPro CreateConnectionDebug(string ConnectionName)
        {
            if (Directory.GetFiles(dir, "*.*", SearchOption.AllDirectories).Length > MaxFilesPerDir)
            {
                writer.Flush();
                writer.Close();
                writer.Dispose();
                lastTime = DateTime.Now;
                // The new directory lacks the __driver_started suffix the first one gets, so only
                // the directory made at start carries it.
                dir = Path.Combine(mainDir, lastTime.ToString("yyyy-MM-dd-HH-mm-ss") + "__" + name);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                int i = 0;
                while (true)
                {
                    try
                    {
                        string segment = i > 0 ? "." + i.ToString() : "";
                        filename = Path.Combine(dir, lastTime.ToString("yyyy-MM-dd-HH-mm-ss") + segment + ext);
                        writer = new StreamWriter(filename, true); // append
                        writer.AutoFlush = true;
                    }
                    catch (IOException)
                    {
                        if (i++ > MaxFilesPerDir) throw;
                        else continue;
                    }
                    break;
                }
                // Runs after the new directory exists; with the time-sorted names it sorts last
                // and is the last candidate for deletion.
                ClearOldDirs();
            }
            return new DebugWriterPro(this, ConnectionName);
        }

        /// <summary>
        /// löscht ggf. alte Directory / Files
        /// </summary>
        private void ClearOldDirs()
        {
            // Counts every file below mainDir; nothing happens until the count exceeds MaxFiles.
            if (Directory.GetFiles(mainDir, "*.*", SearchOption.AllDirectories).Length > MaxFiles)
            {
                string[] dirs = Directory.GetDirectories(mainDir);
                if (dirs.Length == 0) return;
                // Names start with the yyyy-MM-dd-HH-mm-ss stamp, so the oldest directories come
                // first and are deleted first.
                Array.Sort<string>(dirs);

                // Deletes whole top-level directories one by one and stops once fewer than
                // MaxFiles files remain: with MaxFiles 70 and 75 files, deleting an oldest
                // directory with 8 files leaves 67 and stops. A count exactly equal to MaxFiles
                // keeps deleting, and files lying directly in mainDir are counted but never
                // removed.
                for (int i = 0; i < dirs.Length; i++)
                {
                    Directory.Delete(dirs[i], true);
                    /// wenn es passt bis hier hin abbrechen
                    if (Directory.GetFiles(mainDir, "*.*", SearchOption.AllDirectories).Length < MaxFiles) return;
                }
            }
        }

        /// <summary>
        /// Schreibt eine Exception mit vor- und nachlauf Trennzeile in das debug File.
        /// </summary>
        /// <param name="ex">Used exception name. Exception maybe thrown or not.</param>
        public void WriteException(Exception ex)
        {
            // Each of the three lines goes through WriteLine and so gets its own timestamp;
            // another thread's line can land between them because the lock is taken per line.
            WriteLine("----Error------------------------------------------------");
            WriteLine(ex.ToString());
            WriteLine("---------------------------------------------------------");
        }

        /// <summary>
        /// Schreibt eine debug Ausgabe in das debug File. Danach erfolgt ein Zeilenumbruch.
        /// </summary>
        /// <param name="data">data to write</param>
        public void WriteLine(string data)
        {
            try
            {
                // The lock keeps lines from several threads from interleaving inside one line; a
                // null writer after Dispose drops the text silently.
                lock (syncWriter)
                {
                    if (writer != null)
                    {
                        // Each line is prefixed with day.month.year hours:minutes:seconds and " -
                        // ".
                        writer.WriteLine(DateTime.Now.ToString(@"dd.MM.yyyy HH:mm:ss - ") + data);
                    }
                }
            }
            catch(Exception e)
            {
                // A failed write is reported on the console and not rethrown, so logging never
                // breaks the caller.
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Replaces each character from Path.GetInvalidFileNameChars with '_'; spaces are not in
        /// that set, so callers replace them separately.
        /// </summary>
        private string MakeProperFileName(string DriverName)
        {
            string pth = DriverName;
            foreach (char c in Path.GetInvalidFileNameChars()) pth = pth.Replace(c, '_');
            return pth;
        }


    }
}
