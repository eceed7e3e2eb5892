/*
 * Imports what a module reported for each executed order into the Dx tables, and keeps the
 * module's log, state and operating-hour records up to date. ImportExecutedOrders takes the
 * module's waiting orders one at a time. It loads each order's staged Da rows into the fields of
 * this class and calls Import, which sets the feature flags from the hybrid type and version and
 * then runs every Save step whose bit in OrderDone is set. SaveLog turns the staged log entries
 * into DxLog rows: GetAction picks each entry's action, and SetLastDurationAndLastState closes the
 * intervals that entry ends. Both share the Last* fields, which ResetConsistent clears and
 * CalculateOldLastStates restores from the stored log. Whatever the outcome, an order's staged
 * rows are deleted before the next order is taken.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using log4net;
using MEKM3;
using MEKM3.Remote.Client;
using ValsaRa;
using static MekmDataSetDa.DataSetDa;
using ValsaRa.DataSetDxTableAdapters;
using static ValsaRa.DataSetDx;
using static ValsaRa.MekmDx;
using static ValsaRa.MekmDerror;
using AlroLor;
using MekmHybrid;
using MEKM3;

namespace SolreVik
{
    public partial class DbDriverBasicSmartA : DbDriverInterface
    {
        /// <summary>
        /// Used as the user of a transponder entry whose value Du.GetUserID could not resolve, so
        /// the entry still carries a non-empty user and is kept apart from the module's own special
        /// entries. GetAction receives it as a parameter and treats a current user equal to it the
        /// same as having no known user.
        /// </summary>
        private static Guid UnknownUser = new Guid("{7ABDEC1A-0060-42AF-BA7B-2ABAF6510DCF}");

        /// <summary>
        /// The values combine bits: User is 1, Master 2 and Garage 4, and each combined member is
        /// the sum of its parts, so UserMaster is 3 and UserMasterGarage is 7. GetUserMasterGarage
        /// casts the queried int straight to this type, so an int such as 8 gives an unnamed value
        /// that falls to the default branches in GetAction.
        /// </summary>
        private enum UserMasterGarageType
        {
            unknown = -1,
            none = 0,
            User = 1,
            Master = 2,
            UserMaster = 3,
            Garage = 4,
            UserGarage = 5,
            MasterGarage = 6,
            UserMasterGarage = 7
        }
        /// <summary>
        /// Results of TestSingleWrongDate, which decides which of two dates for the same log
        /// position fits between its neighbours. Unknown covers the cases where neither or both
        /// fit, or where the neighbours cannot be compared.
        /// </summary>
        private enum TestSingleDateWrongResults
        {
            Unknown = 0x0,
            OldDateWrong,
            NewDateWrong
        }
        /// <summary>
        /// Results of TestDateConsistent. SaveLog treats Date2010 and Feature entries as not new,
        /// so they raise no alarms and change no module state. PastTimeWorp entries are still
        /// treated as new.
        /// </summary>
        private enum TestDateConsistentResults
        {
            UnknownOK,
            Date2010,
            Feature,
            PastTimeWorp
        }
        /// <summary>
        /// V62 is returned without any search when D62 is set. Unknown makes GetAction try
        /// ReconstructCrashStateFromLog for a consistent entry. Only NoCrash, ActiveCrash and
        /// PassiveCrash describe a state that was actually found.
        /// </summary>
        private enum ActualCrashStateType
        {
            V62 = -2,
            Unknown = -1,
            NoCrash = 0x0,
            ActiveCrash,
            PassiveCrash
        }

        private enum UseEventResetState
        {
            NotUsed,
            Used,
            Unknown = 3
        }

        /// <summary>
        /// Parsed by ParseChannelSettingBitsHex from the hex value after each channel key in
        /// CS_Para1. For example, "X:9" gives 0x09, which is Enable plus AndMic. GetSubClass reads
        /// only Enable, AndMic and AndVib, and a channel without Enable contributes class 0.
        /// </summary>
        [Flags]
        public enum ChannelSettingBits : byte
        {
            None = 0x00,
            Enable = 0x01,
            MaxTeach = 0x02,
            AddToSum = 0x04,
            AndMic = 0x08,
            AndVib = 0x10,
            AddToMaxTeach = 0x20,
        }

        /// <summary>
        /// Holds crash details while SaveLog walks the entries, so that a later
        /// CrashRelPassiveFlashOffset entry can write them to the module state through
        /// SetLastCrash. One constructor takes a staged row being imported. The other takes a
        /// stored DxLogRow found by SearchLastCrashValueBackInLog.
        /// </summary>
        private class LastCrashValues
        {
            public readonly LogActions LogAction;
            public readonly Guid LastCrashCauser;
            public readonly byte[] LastCrashPosition;
            public readonly int? LastCrashDuration;
            public readonly int? LastCrashStrength;
            public readonly int? LastMicStrength;
            public readonly byte? LastCrashLevel;
            public readonly byte? LastMicLevel;

            public LastCrashValues(LogActions logaction, Guid causer, DaMixedLogRow row, byte[] LastPosition)
            {
                // For the plain Crash, CrashAuth, PassiveCrash and PassiveCrashAuth actions all
                // sensor values stay null. Only the other actions, such as CrashAs or
                // PassiveCrashAuthAs, copy them from the row. SaveLog creates this object for both
                // groups.
                if (logaction == LogActions.CrashAuth || logaction == LogActions.Crash || logaction == LogActions.PassiveCrashAuth || logaction == LogActions.PassiveCrash)
                {
                    LogAction = logaction;
                    LastCrashCauser = causer;
                    LastCrashPosition = null;
                    LastCrashDuration = null;
                    LastCrashStrength = null;
                    LastMicStrength = null;
                    LastCrashLevel = null;
                    LastMicLevel = null;
                }
                else
                {
                    LogAction = logaction;
                    LastCrashCauser = causer;
                    // Each nullable column gives null when the staged row has no value, so the
                    // module state later stores null rather than 0 for a missing reading.
                    LastCrashLevel = (row.IsCSClassSensorNull() ? (byte?)null : row.CSClassSensor);
                    LastMicLevel = (row.IsCSClassMikroNull() ? (byte?)null : row.CSClassMikro);
                    LastCrashDuration = (row.IsCSDurationNull() ? (int?)null : row.CSDuration);
                    LastCrashStrength = (row.IsCSValueQVNull() ? (int?)null : row.CSValueQV);
                    LastMicStrength = (row.IsCSValueNull() ? (int?)null : row.CSValue);
                }
                // This is assigned after the branch, so both cases end with the passed position. A
                // readonly field may be assigned more than once inside a constructor, so the null
                // set in the first branch is simply replaced here.
                LastCrashPosition = LastPosition;
            }

            /// <summary>
            /// Builds the same snapshot from a stored log row. Duration and the two strength values
            /// are copied straight from their columns, while the two levels and the position go
            /// through the row's Is*Null checks.
            /// </summary>
            public LastCrashValues(LogActions logaction, Guid causer, DxLogRow row)
            {
                if (logaction == LogActions.CrashAuth || logaction == LogActions.Crash || logaction == LogActions.PassiveCrashAuth || logaction == LogActions.PassiveCrash)
                {
                    LogAction = logaction;
                    LastCrashCauser = causer;
                    LastCrashDuration = null;
                    LastCrashStrength = null;
                    LastMicStrength = null;
                    LastCrashLevel = null;
                    LastMicLevel = null;
                }
                else
                {
                    LogAction = logaction;
                    LastCrashCauser = causer;
                    LastCrashDuration = row.Duration;
                    LastCrashStrength = row.CS3ValueQV;
                    LastMicStrength = row.CS3Value;
                    LastCrashLevel = (row.IsCS3SensorNull() ? (byte?)null : row.CS3Sensor);
                    LastMicLevel = (row.IsCS3MikroNull() ? (byte?)null : row.CS3Mikro);
                }
                // In both branches the position comes from the stored row, or is null when its
                // column is empty.
                LastCrashPosition = (row.IsPositionNull() ? null : row.Position);
            }
        }

        /// <summary>
        /// Only forwards the dependencies to the base class. The Last* interval fields keep their
        /// default of 0, not the -1 that means closed, until ResetConsistent runs. SaveLog calls it
        /// before any interval is used.
        /// </summary>
        public DbDriverBasicSmartA(MekmDu Du, MekmDa Da, MekmDx Dx, MekmDxServiceCall DxServiceCall, MekmDsysAccessPoints DsysAccessPoints, MekmDerror Derror, MekmDoc DDocuments, MekmTcpNotifyClient LannezoNotifyClient) :
            base(Du, Da, Dx, DxServiceCall, DsysAccessPoints, Derror, DDocuments, LannezoNotifyClient)
        {
        }

        #region Fields

        /// <summary>
        /// Per-order rows and tables, filled by ImportExecutedOrders for the current OrderID and
        /// read by Import and the Save methods. Its finally block sets the rows back to null. The
        /// tables are disposed when their using block ends, but the fields keep pointing at them.
        /// </summary>
        DaStateRow daStateRow;
        DaUpdateRow daUpdateRow;
        DaConfigurationRow daConfigurationRow;
        DaCsProfileDataTable daCsProfilesTable;
        DaReadLogRow daReadLogRow;
        DaDepartureControlDataTable daDepartureControlTable;
        DaCellsDataTable daCellsTable;
        DaCsLogDataTable daCsLogTable;
        DaErrorDataTable daErrorTable;

        /// <summary>
        /// These are defaults only. For each order, before any log entry is mapped, Import
        /// overwrites LockWithCrash and the two R2 options from the module profile, or sets them to
        /// true when there is no profile, and derives Crash2RelaisMode from the hybrid type and
        /// version.
        /// </summary>
        bool Crash2RelaisMode = false;
        bool LockWithCrash = true;
        bool R2UseActive = true;
        bool R2UsePassive = true;
        /// <summary>
        /// Passed to Hybrid.GetSpecialAction. Import sets it from the profile's LoadSensorMode only
        /// when the module has no load sensor value; otherwise it is 0.
        /// </summary>
        int LoadSensorEventMode;
        /// <summary>
        /// Tick 0. ResetConsistent stores it in every Last* date field to mark the field as
        /// cleared.
        /// </summary>
        readonly DateTime DateTime0 = new DateTime(0);
        /// <summary>
        /// The lower bound that MakeNewPlausibleLogNr uses when it judges whether a date can start
        /// a new log number chain.
        /// </summary>
        DateTime minPlausibleDate = new DateTime(2007, 1, 1);
        /// <summary>
        /// ToUniversalTime treats this Unspecified-kind value as local time, so the limit shifts by
        /// the offset of the machine running the import. TestDateConsistent compares entry dates
        /// against it.
        /// </summary>
        DateTime Date2010Limit = new DateTime(2010, 1, 1).ToUniversalTime();
        /// <summary>
        /// D62 turns off crash-state tracking in GetAction and ReconstructCrashStateFromLog. Import
        /// sets it again for every order from HybridType and HybridVersion.
        /// </summary>
        bool D62 = false;
        /// <summary>
        /// With MultiHybrid set, GetAction records a crash as authorized and leaves the tracked
        /// crash state unchanged.
        /// </summary>
        bool MultiHybrid = false;
        /// <summary>
        /// F15 decides whether effective counters are read from raw data and whether effective
        /// durations are stored at all. Without it, SetLastDurationWithEff and InsertNewDxLog store
        /// null for them.
        /// </summary>
        bool F15 = false;
        /// <summary>
        /// The type goes in the high byte and the version in the low byte. The value is passed to
        /// Hybrid.GetSpecialAction for every entry.
        /// </summary>
        int HybridTypeVersion;
        /// <summary>
        /// Characters that end a value inside a CSDetails text, for the "QVM:" and "C:" parts that
        /// PackLog reads.
        /// </summary>
        char[] CSDetailSeparators = new char[] { ';', '\r', '\n', '\t' };

        #endregion

        #region Serilog-Index
        /// <summary>
        /// Set to the power-off time on PowerExit and Init, and cleared by ResetConsistent and on
        /// some PowerEntry paths.
        /// </summary>
        DateTime? LastPowerOff_ForBtrEntries;

        /// <summary>
        /// Each *MemPos field is -1 while its interval is closed. Otherwise it holds the memory
        /// position of the entry that opened the interval, and together with the matching date
        /// field it finds the DxLog row whose duration is written when the interval ends.
        /// </summary>
        int LastPowerOnMemPos;
        int LastPowerOffMemPos;
        int LastBatteryMemPos;
        int LastLogInMemPos;
        int LastLogOffMemPos;
        int LastCrashMemPos;
        int LastCrashOffMemPos;
        int LastFlashLampOnMemPos;
        int LastCrashRelaisOnMemPos;
        int LastEvent1OnMemPos;
        int LastEvent1OffMemPos;
        int LastEvent2OnMemPos;
        int LastEvent2OffMemPos;
        int LastEventUsedOnMemPos;
        int LastEventUsedOffMemPos;
        int LastElektrolytOnMemPos;
        int LastLoadOnMemPos;
        int LastLoadOffMemPos;
        int LastBtrEntryMemPos;
        int LastBtrWarningOnMemPos;
        int LastBtrAlarmOnMemPos;
        int LastBtrOverdueOnMemPos;
        int LastEffWarningOnMemPos;
        int LastEffAlarmOnMemPos;
        int LastEffOverdueOnMemPos;
        int LastUvvWarningOnMemPos;
        int LastUvvAlarmOnMemPos;
        int LastUvvOverdueOnMemPos;
        int LastBtrWarningOffMemPos;
        int LastBtrAlarmOffMemPos;
        int LastBtrOverdueOffMemPos;
        int LastEffWarningOffMemPos;
        int LastEffAlarmOffMemPos;
        int LastEffOverdueOffMemPos;
        int LastUvvWarningOffMemPos;
        int LastUvvAlarmOffMemPos;
        int LastUvvOverdueOffMemPos;
        int LastGarageOnMemPos;
        int LastGarageOffMemPos;

        /// <summary>
        /// Each *Eff field holds the 24-bit effective counter read from the opening entry's raw
        /// bytes, or -1 when it was not available. Each *EffDiff field adds up the corrections
        /// logged since then, which SetLastDurationWithEff adds before comparing.
        /// </summary>
        int LastPowerOnEff;
        long LastPowerOnEffDiff = 0;
        DateTime LastPowerOn;
        /// <summary>
        /// Set together with LastPowerOn on every power-on, and restored with it by
        /// CalculateOldLastStates.
        /// </summary>
        DateTime LastLongPowerAlarmOn;
        DateTime LastPowerOff;

        DateTime LastBattery;
        int LastBatteryEff;
        long LastBatteryEffDiff = 0;

        /// <summary>
        /// Login start time, its copy for the long-login alarm, and the effective counter with its
        /// correction total. They are filled by LockAuth and restored by CalculateOldLastStates.
        /// </summary>
        DateTime LastLogIn;
        DateTime LastLongLogInAlarm;
        int LastLogInEff;
        long LastLogInEffDiff = 0;
        DateTime LastLogOff;

        int LastElektrolytEff;
        long LastElektrolytEffDiff = 0;
        /// <summary>
        /// Start times of the crash interval, the crash-off interval after a reset, the flash lamp
        /// interval and the crash relay interval.
        /// </summary>
        DateTime LastCrash;
        DateTime LastCrashOff;
        DateTime LastFlashLampOn;
        DateTime LastCrashRelaisOn;

        /// <summary>
        /// Start times of the rising-edge and falling-edge intervals of event input 1. Event 2 and
        /// the event-used intervals below work the same way.
        /// </summary>
        DateTime LastEvent1On;
        DateTime LastEvent1Off;

        DateTime LastEvent2On;
        DateTime LastEvent2Off;

        DateTime LastEventUsedOn;
        DateTime LastEventUsedOff;

        /// <summary>
        /// Both load-sensor edges open an interval that is closed with an effective duration, so
        /// each has its own counter and correction total.
        /// </summary>
        DateTime LastLoadOn;
        int LastLoadOnEff;
        long LastLoadOnEffDiff = 0;
        DateTime LastLoadOff;
        int LastLoadOffEff;
        long LastLoadOffEffDiff = 0;

        DateTime LastElektrolytOn;

        /// <summary>
        /// Counters of the last operating-hour entry as read by Hybrid.ArrayToRuntime, and the sums
        /// of BtrCorrection and EffCorrection changes since that entry. The next BtrEntry subtracts
        /// both totals to get its own duration.
        /// </summary>
        long LastBtrEntryBtrValue;
        long LastBtrEntryEffValue;
        long LastBtrEntryBtrDiff = 0;
        long LastBtrEntryEffDiff = 0;
        DateTime LastBtrEntryDate;

        /// <summary>
        /// Start times of the alarm state intervals, paired with the *OnMemPos and *OffMemPos
        /// fields of the same name.
        /// </summary>
        DateTime LastBtrWarningOnDate;
        DateTime LastBtrAlarmOnDate;
        DateTime LastBtrOverdueOnDate;
        DateTime LastEffWarningOnDate;
        DateTime LastEffAlarmOnDate;
        DateTime LastEffOverdueOnDate;
        DateTime LastUvvWarningOnDate;
        DateTime LastUvvAlarmOnDate;
        DateTime LastUvvOverdueOnDate;
        DateTime LastBtrWarningOffDate;
        DateTime LastBtrAlarmOffDate;
        DateTime LastBtrOverdueOffDate;
        DateTime LastEffWarningOffDate;
        DateTime LastEffAlarmOffDate;
        DateTime LastEffOverdueOffDate;
        DateTime LastUvvWarningOffDate;
        DateTime LastUvvAlarmOffDate;
        DateTime LastUvvOverdueOffDate;
        DateTime LastGarageOnDate;
        DateTime LastGarageOffDate;
        #endregion

        #region Methods

        /// <summary>
        /// Works through every order of this module that is in one of the states 256, 1024 or 2048,
        /// oldest first, until none is left. Returns true if at least one order was picked up, even
        /// if it then ended in error.
        /// </summary>
        public override bool ImportExecutedOrders(MekmInternalWorkerImport orderImporter, Guid ModulID, ModulTypes ModulType, List<MekmTableChangeFlags> TableChangeFlags)
        {
            // Records only whether the query returned an order at all. An order that then ends in
            // error still makes the method return true.
            bool IsOrderWorked = false;

            // Stored in fields because Import and every Save step read ModulID and ModulType from
            // there rather than from the order row.
            this.ModulID = ModulID;
            this.ModulType = ModulType;

            while (true)
            {
                // The query returns null or DBNull when no matching order remains. That is the
                // only way out of the loop.
                object o = Da.taOrders_Modules.GetOldestOrderID_By3OrderStatesAndModulID(ModulID, 256, 1024, 2048);
                if (o == null || o.GetType() == typeof(DBNull)) break;

                IsOrderWorked = true;

                // The same order came back right after it was handled, so its state did not move
                // on. Marking it as an error takes it out of the query; otherwise the loop would
                // pick it up forever.
                if ((int)o == OrderID)
                { // head order, swap to Order Error it is not possible to handle this order
                    Da.SetOrderError(OrderID);
                    continue;
                }
                else
                    OrderID = (int)o;

                // The outer finally always runs and clears this order's staging rows, whether the
                // import succeeded, threw, or hit the continue statements.
                try
                {
                    try
                    {
                        // All rows are loaded before anything is written. A missing Da state row
                        // is only noticed in Import, which throws and sends the order to error.
                        dxOldModulStateRow = Dx.GetModulStateRow(ModulID);
                        dxMirrorModulSettings = Dx.GetMirrorModulSettingsRow(ModulID);
                        dxModulesRow = Dx.GetModulesRow(ModulID);
                        dxProfilesRow = Dx.GetProfileRow(ModulID);
                        daOrderRow = Da.GetOrdersRow(OrderID);
                        daStateRow = Da.GetStateRow(OrderID);
                        daUpdateRow = Da.GetUpdateRow(OrderID);
                        daConfigurationRow = Da.GetConfigurationRow(OrderID);
                        daReadLogRow = Da.GetReadLogRow(OrderID);
                        // The five tables are disposed when this using block ends, so they are
                        // only valid while Import and the steps below run.
                        using (daDepartureControlTable = Da.taDaDepartureControl.GetDataByOrderID(OrderID))
                        using (daCellsTable = Da.taDaCells.GetDataByOrderID(OrderID))
                        using (daCsProfilesTable = Da.taDaCsProfiles.GetDataByOrderID(OrderID))
                        using (daCsLogTable = Da.taDaCsLog.GetDataByOrderID(OrderID))
                        using (daErrorTable = Da.taDaError.GetDataByOrderID(OrderID))
                        {
                            #region remove old orders

                            // Orders with bit 0x2000_0000 skip this obsolescence step. Import
                            // handles them on a separate path.
                            if ((daOrderRow.OrderType & 0x2000_0000) == 0)
                            {
                                // remove all old orders
                                if ((daOrderRow.OrderDone & 0x3) != 0)
                                {
                                    // An init (bits 0x3) makes every older order of the module
                                    // obsolete and also resets the module's hybrid error counters.
                                    Da.SetAllOldOrdersObsolete(daOrderRow.ModulID, daOrderRow.OrderID);
                                    Dx.taDxModulesState.ClearHybridErrorCounters(ModulID);
                                }
                                // remove old id/update orders
                                else if ((daOrderRow.OrderDone & 0x20) != 0)
                                {
                                    // The order types passed are OrderDone widened by 0x40 and
                                    // 0x80, so 0x20 becomes 0xE0 and older program orders are
                                    // covered too. The mirror tables are cleared only when at
                                    // least one order was marked obsolete.
                                    if (Da.SetOldOrdersObsolete(daOrderRow.ModulID, daOrderRow.OrderID, (OrderTypes)(daOrderRow.OrderDone | 0x40 | 0x80)))
                                    {
                                        DeleteAllMirror(daOrderRow.OrderID, daOrderRow.ModulID);
                                    }
                                }
                                // remove old program orders
                                else if ((daOrderRow.OrderDone & 0x40) != 0)
                                {
                                    // Only 0x80 is added here, so an OrderDone of 0x40 becomes
                                    // 0xC0 and older id/update orders are left alone.
                                    if (Da.SetOldOrdersObsolete(daOrderRow.ModulID, daOrderRow.OrderID, (OrderTypes)(daOrderRow.OrderDone | 0x80)))
                                    {
                                        DeleteAllMirror(daOrderRow.OrderID, daOrderRow.ModulID);
                                    }
                                }
                            }
                            #endregion

                            // The last-crash tracking is reset for each order, so crash data is
                            // never carried over from the previous order.
                            LastCrashCauser = Guid.Empty;
                            LastCrashLocalDate = Globals.NullDate;

                            // Import reads every field loaded above. An exception from it skips
                            // everything below, including SetOrderFinished, and reaches the catch
                            // block.
                            Import();

                            int c;
                            int? l;

                            // The order is marked finished before the counters and temp entries
                            // below are processed. A later exception still sends it to error
                            // through the catch block.
                            Da.SetOrderFinished(OrderID, daUpdateRow == null ? 0 : daUpdateRow.UpdateNr, ModulID);

                            if ((daOrderRow.OrderType & 0x2000_0000) == 0)
                            {
                                // The low 16 bits hold the configuration, update and program
                                // parts. If any of them is done, the order is counted as a program
                                // order rather than an info order.
                                if ((daOrderRow.OrderDone & 0xFFFF) != 0)
                                {
                                    // The cell count is stored only when the log bit 0x10_0000 was
                                    // executed and none of the update bits 0xE0 were.
                                    if ((daOrderRow.OrderDone & 0xE0) == 0 && (daOrderRow.OrderDone & 0x10_0000) != 0)
                                    {
                                        // A null cell count from the query is stored as 0.
                                        l = Da.taLog.GetCellCount(OrderID); c = l ?? default(int);
                                        Da.taDaOrders.SetCellCount(c, OrderID);
                                        TableChangeFlags.Add(MekmTableChangeFlags.DaOrders_DaCell_DaLog);
                                    }

                                    TableChangeFlags.Add(MekmTableChangeFlags.DaOrders_DaState_DaUpdates);
                                    TableChangeFlags.Add(MekmTableChangeFlags.DaOrders_DaUpdates);

                                    // The finish time falls back to the current local time when
                                    // the order has none recorded.
                                    Dx.taDxModulesState.SetRunningProgCount_LastProgOrderTime_ByModulID(daOrderRow.IsExecutionFinishTimeNull() ? DateTime.Now : daOrderRow.ExecutionFinishTime, ModulID, 2, 0x08000000);
                                    Dx.taDxModulesState.SetProgStateDirtyByModulID(ModulID);
                                }
                                else
                                {
                                    if ((daOrderRow.OrderDone & 0x10_0000) != 0)
                                    { // cellcount nur zählen, wenn geloggt wurde
                                        l = Da.taLog.GetCellCount(OrderID); c = l ?? default(int);
                                        Da.taDaOrders.SetCellCount(c, OrderID);
                                        TableChangeFlags.Add(MekmTableChangeFlags.DaOrders_DaCell_DaLog);
                                    }

                                    // The info-order counterpart, with the same finish-time
                                    // fallback.
                                    Dx.taDxModulesState.SetRunningInfoCount_LastInfoOrderTime_ByModulID(daOrderRow.IsExecutionFinishTimeNull() ? DateTime.Now : daOrderRow.ExecutionFinishTime, ModulID, 3, 0x08000000, 1);
                                }

                                // Comments and images kept in the temp table are applied here,
                                // once their log rows exist in Dx.
                                l = Dx.taDxLogTemp.GetTempCount(ModulID); c = l ?? default(int);
                                if (c > 0)
                                {
                                    using (DxLogTempDataTable logtemp = new DxLogTempDataTable())
                                    {
                                        // All temp rows of the module are loaded at once. Rows
                                        // deleted inside the loop by DeleteOlderEntries stay in
                                        // this in-memory table and are still visited.
                                        Dx.taDxLogTemp.FillByModulID(logtemp, ModulID);

                                        foreach (DxLogTempRow row in logtemp.Rows)
                                        {
                                            DxLogRow logrow;

                                            // Without a MemPos, the row is found by time and the
                                            // order finish time instead of by its memory position.
                                            if (row.IsMemPosNull())
                                                logrow = Dx.GetDxLogRowWithOrderFinishTime(row.ModulID, row.LogTime, (row.IsMessageTimeUtcNull() ? (DateTime?)null : row.MessageTimeUtc));
                                            else
                                                logrow = Dx.GetDxLogRow(row.ModulID, row.MemPos, row.LogTime);

                                            // Temp rows whose log row is not present yet are left
                                            // in the table, so a later order can pick them up.
                                            if (logrow != null)
                                            {
                                                // Each temp row gets its own connection and
                                                // transaction. A failure rolls back only that row,
                                                // is logged as a warning, and the loop goes on with
                                                // the next row.
                                                Dx.Connection.Open();
                                                try
                                                {
                                                    // Under ReadCommitted, sessions reading at that
                                                    // level or higher do not see the comment, image and
                                                    // delete steps until the commit.
                                                    using (SqlTransaction transaction = Dx.Connection.BeginTransaction(IsolationLevel.ReadCommitted))
                                                    {
                                                        try
                                                        {
                                                            // The table adapters read Dx.Transaction, so setting
                                                            // it here puts the following adapter calls into this
                                                            // transaction.
                                                            Dx.Transaction = transaction;

                                                            if (!row.IsCommentNull())
                                                                Dx.taDxLog.SetComment(row.Comment, logrow.ModulID, logrow.MemPos, logrow.LogTime);
                                                            if (!row.IsComment2Null())
                                                                Dx.taDxLog.SetComment2(row.Comment2, logrow.ModulID, logrow.MemPos, logrow.LogTime);

                                                            // The image count is the number of non-null image
                                                            // slots. Slots can be sparse, so for example images
                                                            // 1 and 4 give a count of 2.
                                                            byte imgcount = 0;
                                                            if (!row.IsImage1Null()) imgcount++;
                                                            if (!row.IsImage2Null()) imgcount++;
                                                            if (!row.IsImage3Null()) imgcount++;
                                                            if (!row.IsImage4Null()) imgcount++;
                                                            if (!row.IsImage5Null()) imgcount++;
                                                            // SetImages runs only when at least one image
                                                            // exists. Every caption is passed with it, as null
                                                            // where a caption is missing.
                                                            if (imgcount > 0)
                                                                Dx.taDxLog.SetImages(imgcount,
                                                                    (row.IsImage1Null() ? null : row.Image1),
                                                                    (row.IsImage2Null() ? null : row.Image2),
                                                                    (row.IsImage3Null() ? null : row.Image3),
                                                                    (row.IsImage4Null() ? null : row.Image4),
                                                                    (row.IsImage5Null() ? null : row.Image5),
                                                                    (row.IsCaption1Null() ? null : row.Caption1),
                                                                    (row.IsCaption2Null() ? null : row.Caption2),
                                                                    (row.IsCaption3Null() ? null : row.Caption3),
                                                                    (row.IsCaption4Null() ? null : row.Caption4),
                                                                    (row.IsCaption5Null() ? null : row.Caption5),
                                                                    logrow.ModulID, logrow.MemPos, logrow.LogTime);

                                                            // Clears this temp entry and the older ones for the
                                                            // module, inside the same transaction as the
                                                            // updates.
                                                            Dx.taDxLogTemp.DeleteOlderEntries(row.ID, row.ModulID);

                                                            TableChangeFlags.Add(MekmTableChangeFlags.DxLog);

                                                            // If the commit succeeds, TableChangeFlags already
                                                            // holds DxLog for this row.
                                                            transaction.Commit();
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            // The rollback undoes this row's comment, image and
                                                            // delete steps, so the temp row stays and a later
                                                            // order can try again.
                                                            transaction.Rollback();

                                                            // The exception is logged with the module and driver
                                                            // IDs. The order itself stays finished, because
                                                            // SetOrderFinished already ran.
                                                            Derror.AddAutoActionLog(ErrorLogTypes.Warning, DriverInterfaceGuid, ModulID, ErrorLogSources.Drivers, SourceCompanyTypes.SELRONIA, ex, null, null, null);
                                                        }
                                                        finally
                                                        {
                                                            // Dx.Transaction must be reset before the connection
                                                            // closes, so later table-adapter calls do not use a
                                                            // disposed transaction.
                                                            Dx.Transaction = null;
                                                        }
                                                    }
                                                }
                                                finally
                                                {
                                                    // The connection is opened and closed once per temp
                                                    // row, so a failure in one row leaves no open
                                                    // connection for the next.
                                                    Dx.Connection.Close();
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // These two flags are added for every order that got through Import,
                            // exchange orders included.
                            TableChangeFlags.Add(MekmTableChangeFlags.DaOrders_DaFiles);
                            TableChangeFlags.Add(MekmTableChangeFlags.DaOrders_DaUpdates);
                        }
                        // This continue ends the iteration for a finished order, and both finally
                        // blocks still run before the next query.
                        continue;
                    }
                    catch (Exception e)
                    {
                        // Any failure while importing moves the order to error. The loop then
                        // continues with the next order.
                        Derror.AddAutoActionLog(ErrorLogTypes.InternalError, DriverInterfaceGuid, ModulID, ErrorLogSources.Drivers, e);

                        // Marking the error and then continuing lets both finally blocks clean up
                        // exactly as for a finished order.
                        Da.SetOrderError(OrderID);
                        continue;
                    }
                    finally
                    {
                        // dxModulesRow is not reset here and keeps the previous order's value
                        // until the next load.
                        dxOldModulStateRow = null;
                        dxMirrorModulSettings = null;
                        dxProfilesRow = null;
                        daStateRow = null;
                        daUpdateRow = null;
                        daConfigurationRow = null;
                        daReadLogRow = null;
                        // The transfer file is removed on a best-effort basis. A delete failure is
                        // ignored so that it cannot mask the import result.
                        try { if (File.Exists(daOrderRow.Destination)) File.Delete(daOrderRow.Destination); }
                        catch { }
                        // Cleared last, after the transfer file path has been read from it.
                        daOrderRow = null;
                    }
                }
                finally
                {
                    // Staging rows for this OrderID are deleted whatever the outcome. Errors here
                    // are ignored so the loop can continue.
                    try
                    {
                        Da.taDaState.DeleteByOrderID(OrderID);
                        Da.taDaSetBtr.DeleteByOrderID(OrderID);
                        Da.taUpdate.DeleteByOrderID(OrderID);
                        Da.taDaConfigurations.DeleteByOrderID(OrderID);
                        Da.taDaReport.DeleteByOrderID(OrderID);
                        Da.taReadLog.DeleteByOrderID(OrderID);
                        Da.taDaCells.DeleteAllCellsByOrderID(OrderID);
                        Da.taLog.DeleteAllLogByOrderID(OrderID);
                        Da.taDaCsProfiles.DeleteByOrderID(OrderID);
                        Da.taDaCsLog.DeleteByOrderID(OrderID);
                        Da.taDaError.DeleteByOrderID(OrderID);
                        Da.taDaFiles.DeleteByOrderID(OrderID);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // False only when the very first query found no matching order.
            return IsOrderWorked;
        }

        /// <summary>
        /// Applies one order's staged results to the Dx tables. It expects the Da and Dx rows to be
        /// loaded by ImportExecutedOrders and throws if the state row is missing.
        /// </summary>
        protected void Import()
        {
            // Set by SaveBTR and SaveLog, and passed on to OnModulStateOrBtrUpdated at the end.
            bool BtrOrUpdate;

            if (daStateRow == null)
                throw new NullReferenceException(MekmDriversCommonTranslation.OrderImportIncompleteError);

            BtrOrUpdate = false;

            if (dxProfilesRow != null)
            {
                // LockWithCrash and the two R2 options decide how GetAction,
                // ReconstructCrashStateFromLog and SetLastDurationAndLastState treat crashes in
                // this order.
                LockWithCrash = dxProfilesRow.LockWithCrash;
                R2UseActive = dxProfilesRow.R2ActiveFlash;
                R2UsePassive = dxProfilesRow.R2PassiveFlash;
                LoadSensorEventMode = 0;
                // The load-sensor event mode from the profile is used only when the module has no
                // load sensor value set, meaning 0 or 0xFFFF_FFFF_FFFF.
                if (dxProfilesRow.LoadSensorMode > 0)
                {
                    long loadsensor = (dxModulesRow == null) ? 0L : dxModulesRow.LoadSensor;
                    if (loadsensor == 0L || loadsensor == 0xFFFF_FFFF_FFFFL)
                        LoadSensorEventMode = dxProfilesRow.LoadSensorMode;
                }
            }
            else
            {
                // Without a profile, all three crash options are on and the load-sensor event mode
                // is off.
                LockWithCrash = true;
                R2UseActive = true;
                R2UsePassive = true;
                LoadSensorEventMode = 0;
            }
            // The feature flags below come from the hybrid type and version. Types 0x31, 0x32,
            // 0x33 and 0x50 always enable them, and so does type 0x45 or higher for the first
            // three. Otherwise they depend on the version range below 0x80, or on version 0x90 and
            // above.
            Crash2RelaisMode = ( (daStateRow.HybridType == 0x31) || (daStateRow.HybridType == 0x32) || (daStateRow.HybridType == 0x33) || (daStateRow.HybridType == 0x50) || (daStateRow.HybridType >= 0x45) || ((daStateRow.HybridVersion >= 0x59) && (daStateRow.HybridVersion < 0x80)) || (daStateRow.HybridVersion >= 0x90));
            D62 = ( (daStateRow.HybridType == 0x31) || (daStateRow.HybridType == 0x32) || (daStateRow.HybridType == 0x33) || (daStateRow.HybridType == 0x50) || (daStateRow.HybridType >= 0x45) || ((daStateRow.HybridVersion >= 0x62) && (daStateRow.HybridVersion < 0x80)) || (daStateRow.HybridVersion >= 0x90));
            MultiHybrid = ( (daStateRow.HybridType == 0x31) || (daStateRow.HybridType == 0x32) || (daStateRow.HybridType == 0x33) || (daStateRow.HybridType == 0x50) || (daStateRow.HybridType >= 0x45) || ((daStateRow.HybridVersion >= 0x71) && (daStateRow.HybridVersion < 0x80)) || (daStateRow.HybridVersion >= 0x90));
            // F15 is narrower. Type 0x47, for example, sets the three flags above through the 0x45
            // rule but leaves F15 false, and type 0x46 also needs version 0x15 or higher.
            F15 = ( (daStateRow.HybridType == 0x31) || (daStateRow.HybridType == 0x32) || (daStateRow.HybridType == 0x33) || (daStateRow.HybridType == 0x50) || ((daStateRow.HybridType == 0x46) && (daStateRow.HybridVersion >= 0x15)) );
            // The type goes in the high byte and the version in the low byte. For example, type
            // 0x46 with version 0x15 gives 0x4615.
            HybridTypeVersion = (daStateRow.HybridType << 8) + daStateRow.HybridVersion;

            #region remove/refresh old orders
            // Orders with bit 0x2000_0000 only prepare or finish a module exchange. They never
            // reach the normal save steps.
            if ((daOrderRow.OrderType & 0x2000_0000) != 0)
            {
                if ((daOrderRow.OrderDone & 0x3) != 0)
                {
                    // PeekFirst from LOG3 to get new start value
                    using (DaLogDataTable daLogtable = Da.taLog.GetDataByFirstLogEntry(daOrderRow.OrderID))
                    {
                        // A result of zero rows updated is treated as a failure, which sends the
                        // order to error.
                        if (Dx.taDxModulesState.SetPreInitValues(daStateRow.DatabaseID, daStateRow.RuntimeCounter, daStateRow.EffectiveCounter, daLogtable[0].LogDate, daLogtable[0].LogValue, daLogtable[0].MemPos, daOrderRow.ModulID) == 0)
                            throw new Exception("Modultausch vorbereiten ist fehlgeschlagen!");
                    }
                }
                else
                    if (daOrderRow.OrderDone == 0x2010_0040)
                { // remove locale  order, if factory reset is executed 
                    // Passing true overwrites the preliminary log entries with the current dates.
                    // The pre-init values are then cleared and no other step runs.
                    SaveLog(ref BtrOrUpdate, true); // overwrite the preliminary entries in the LOG with the current dates
                    // The return ends Import, so no status is saved and no notification is sent
                    // for this order.
                    Dx.taDxModulesState.ClearPreInitOldValues(ModulID);
                    return;
                }
            }
            else
            #endregion
            {
                #region Btr und Log
                // Bit 0x0008_0000 saves with the set-counter values and bit 0x0020_0000 saves
                // without them. If both are set, only the first applies.
                if ((daOrderRow.OrderDone & 0x0008_0000) != 0)
                {
                    // The |= keeps a true from an earlier step. SaveBTR returns true only when the
                    // last-BTR update changed a row.
                    BtrOrUpdate |= SaveBTR(true);
                }
                else if ((daOrderRow.OrderDone & 0x0020_0000) != 0)
                {
                    BtrOrUpdate |= SaveBTR(false);
                }

                // The log is also read when the hybrid state after execution has any of the bits
                // 0x07 set, even if no log was ordered.
                if ((daOrderRow.OrderDone & 0x10_0004) != 0 || (daStateRow.HybridStateAfter & 0x07) > 0)
                    SaveLog(ref BtrOrUpdate, false);

                if ((daOrderRow.OrderDone & 0x40_0000) != 0)
                    SavePos();
                #endregion

                #region Configurations
                // For each configuration part, results are saved when the order bit is done. If
                // the part was ordered but not done, its calculated mirror value is cleared
                // instead.
                if ((daOrderRow.OrderDone & 0x4) != 0)
                    SaveLogSize();
                else if ((daOrderRow.OrderType & 0x4) != 0 && GlobalDeviceProperties.GetHasMemSize(daStateRow.HybridType * 256))
                    Dx.taDxMirrorModulSettings.ClearCalcCriticalConfig(daOrderRow.ModulID);

                if ((daOrderRow.OrderDone & 0x8) != 0)
                    SaveConfig();
                else if ((daOrderRow.OrderType & 0x8) != 0)
                    Dx.taDxMirrorModulSettings.ClearCalcConfig(daOrderRow.ModulID);

                if ((daOrderRow.OrderDone & 0x100) != 0)
                    SaveConfigCS();
                else if ((daOrderRow.OrderType & 0x100) != 0)
                    Dx.taDxMirrorModulSettings.ClearCalcConfigCs(daOrderRow.ModulID);

                if ((daOrderRow.OrderDone & 0x400) != 0)
                    SaveDepartureControl();
                else if ((daOrderRow.OrderType & 0x400) != 0)
                    Dx.taDxMirrorModulSettings.ClearCalcDepartureControl(daOrderRow.ModulID);

                if ((daOrderRow.OrderDone & 0x10) != 0)
                    SaveConfigGsm();
                else if ((daOrderRow.OrderType & 0x10) != 0)
                    Dx.taDxMirrorModulSettings.ClearCalcGsmConfig(daOrderRow.ModulID);

                if ((daOrderRow.OrderDone & 0x200) != 0)
                    SaveConfigAlarm();
                else if ((daOrderRow.OrderType & 0x200) != 0)
                    ClearConfigAlarm();

                if ((daOrderRow.OrderDone & (0x20 | 0x40 | 0x80)) != 0)
                    SaveUpdate();
                #endregion

                // Init runs after the configuration and update steps, and the status is saved
                // last.
                if ((daOrderRow.OrderDone & 0x3) != 0)
                    SaveInit();

                if ((daOrderRow.OrderDone & 0x100_0000) != 0)
                    SaveTeachStart();

                if ((daOrderRow.OrderDone & 0x200_0000) != 0)
                    SaveTeachStop();

                if ((daOrderRow.OrderDone & 0x8000) != 0 && daOrderRow.OrderType == 0x8000)
                    SaveFirmwareF_WLAN();

                if ((daOrderRow.OrderDone & 0x1000_0000) != 0)
                    SaveDiagnostic();

                {
                    // SaveStatus always runs for a normal order, even when no other step did
                    // anything.
                    bool StatusUpdate = SaveStatus();

                    // A single notification covers both the status change and the operating-hour
                    // change. Non-short-circuit | makes no difference here because both operands
                    // are plain booleans.
                    if (StatusUpdate | BtrOrUpdate)
                        OnModulStateOrBtrUpdated(ModulID, StatusUpdate, BtrOrUpdate);
                }
            }
        }



        #region Alte Last-Berechnung
        #region Helper Functions

        /// <summary>
        /// Returns the role of a transponder user. The two special transponders are mapped directly
        /// without a query. If the query returns anything other than an int, the result is unknown.
        /// </summary>
        private UserMasterGarageType GetUserMasterGarage(Guid UserID)
        {
            if (UserID == MekmGuids.Guid0815Transponder)
                return UserMasterGarageType.UserMasterGarage;
            if (UserID == MekmGuids.Guid115Transponder)
                return UserMasterGarageType.Garage;
            // The result is unboxed as int. Any other type, DBNull included, gives unknown.
            object o = Da.taOrders_Modules.GetIsUserMasterGarageByUserID(UserID);
            if (o == null || o.GetType() != typeof(int))
                return UserMasterGarageType.unknown;
            // The cast does not check the value against the named members, so an unnamed role
            // reaches the default branches of the callers.
            return (UserMasterGarageType)o;
        }

        /// <summary>
        /// Finds the crash state before LogNr by walking back through Dx. With D62 set, no
        /// reconstruction is done.
        /// </summary>
        private ActualCrashStateType ReconstructCrashStateFromLog(long LogNr)
        {
            if (D62)
                return ActualCrashStateType.V62;

            // In relay mode without lock-on-crash, and with both R2 flash options off, no crash
            // can be active.
            if ((Crash2RelaisMode) && (!LockWithCrash) && (!R2UseActive) && (!R2UsePassive))
                return ActualCrashStateType.NoCrash;

            DxLogRow logrow;
            if ((Crash2RelaisMode) && (!LockWithCrash))
            {
                // Only the actions that can decide the state are searched. A crash kind is left
                // out when its R2 option is off, so it can never be returned below.
                if (R2UseActive & R2UsePassive)
                    logrow = Dx.GetDxLogRowByInconsistentOrLastLogAction(daOrderRow.ModulID, LogNr, LogActions.SeatEntry, LogActions.CrashReleaseRelais, LogActions.Crash, LogActions.PassiveCrash, LogActions.MasterLoginExit);
                else if (R2UseActive)
                    logrow = Dx.GetDxLogRowByInconsistentOrLastLogAction(daOrderRow.ModulID, LogNr, LogActions.SeatEntry, LogActions.CrashReleaseRelais, LogActions.Crash, LogActions.MasterLoginExit);
                else
                    logrow = Dx.GetDxLogRowByInconsistentOrLastLogAction(daOrderRow.ModulID, LogNr, LogActions.SeatEntry, LogActions.CrashReleaseRelais, LogActions.PassiveCrash, LogActions.MasterLoginExit);

                // Any inconsistent row on the way back makes the state unknown, because earlier
                // rows cannot be trusted.
                if (logrow == null || !logrow.Consistent)
                    return ActualCrashStateType.Unknown;

                // A CrashReleaseRelais row, or a crash kind whose option is off, falls through to
                // the Unknown below.
                switch ((LogActions)logrow.LogAction)
                {
                    case LogActions.SeatEntry:
                    case LogActions.MasterLoginExit:
                        return ActualCrashStateType.NoCrash;
                    case LogActions.Crash:
                        if (R2UseActive)
                            return ActualCrashStateType.ActiveCrash;
                        break;
                    case LogActions.PassiveCrash:
                        if (R2UsePassive)
                            return ActualCrashStateType.PassiveCrash;
                        break;
                }
                return ActualCrashStateType.Unknown;
            }
            else
            {
                // The lock-mode search steps back one entry at a time and stops at the first
                // decisive action. It also stops at the first inconsistent row, or when no row is
                // found, which covers the start of the log.
                long logstep = LogNr - 1;
                // The walk ends only on a missing row, a decisive action or an inconsistent row,
                // so it always stops at the start of the stored log.
                do
                {
                    logrow = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, logstep);
                    if (logrow == null)
                        return ActualCrashStateType.Unknown;

                    switch ((LogActions)logrow.LogAction)
                    {
                        case LogActions.SeatEntry:
                        case LogActions.SeatExit:
                        case LogActions.LockAuth:
                        case LogActions.MasterLoginExit:
                            return ActualCrashStateType.NoCrash;
                        case LogActions.Crash:
                            if (Crash2RelaisMode && !LockWithCrash)
                            {
                                if (R2UseActive)
                                    return ActualCrashStateType.ActiveCrash;
                                else if (R2UsePassive)
                                {
                                    // In relay mode this crash kind does not count when only the
                                    // other kind is enabled, so the search continues further back.
                                    logstep--;
                                    continue;
                                }
                                else
                                    return ActualCrashStateType.NoCrash;
                            }
                            return ActualCrashStateType.ActiveCrash;
                        case LogActions.PassiveCrash:
                            if (Crash2RelaisMode && !LockWithCrash)
                            {
                                if (R2UsePassive)
                                    return ActualCrashStateType.PassiveCrash;
                                else if (R2UseActive)
                                {
                                    logstep--;
                                    continue;
                                }
                                else
                                    return ActualCrashStateType.NoCrash;
                            }
                            return ActualCrashStateType.PassiveCrash;
                    }
                    // The consistency check comes after the switch, so a decisive action in an
                    // inconsistent row still decides the state.
                    if (!logrow.Consistent)
                        return ActualCrashStateType.Unknown;
                    logstep--;
                } while (true);
            }
        }

        /// <summary>
        /// Adds up to five question results from one departure-control raw entry. The top three
        /// bits of Raw[1] times 5 give the question number base. For example, Raw[1]=0x40 gives
        /// 2*5=10, so the keys become 11 to 15.
        /// </summary>
        private void AddDepartureControlQuestions(byte[] Raw, Dictionary<int, int> DepartureControlQuestions)
        {
            // Raw must be at least 12 bytes long, since bytes 2 to 11 are read as five big-endian
            // 16-bit values.
            int tlockno = ((Raw[1] >> 5) * 5);

            for (int i = 2; i <= 10; i += 2)
            {
                // Bytes are read big-endian. For example, Raw[i]=0x01 and Raw[i+1]=0x2C give 300.
                int tlsumraw = (Raw[i] << 8) + Raw[i + 1];

                // Zero values are skipped. The key still advances only for non-zero values,
                // because of the pre-increment inside the condition.
                if (tlsumraw > 0)
                    DepartureControlQuestions.Add(++tlockno, tlsumraw);
            }
        }

        /// <summary>
        /// Walks back from LogNr and combines the departure-control results into the most severe
        /// state found. Alarm overrides Warning, and Warning overrides OK. The walk ends at the
        /// first entry not in the pass-through list.
        /// </summary>
        private DepartureControlState GetDepartureControlState(long LogNr, Dictionary<int, int> DepartureControlQuestions)
        {
            // Starts as Unknown. If the entry just before LogNr is neither a departure-control
            // action nor a pass-through action, Unknown is returned and SaveLog raises no alarm.
            DepartureControlState tlockstate = DepartureControlState.Unknown;

            long logstep = LogNr;
            do
            {
                // Decrementing first makes the walk start at LogNr - 1.
                logstep--;
                DxLogRow logrow = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, logstep);
                if (logrow == null)
                    return tlockstate;
                switch ((LogActions)logrow.LogAction)
                {
                    case LogActions.DeparturecontrolLocked:
                        AddDepartureControlQuestions(logrow.RawData, DepartureControlQuestions);
                        tlockstate = DepartureControlState.Alarm;
                        break;
                    case LogActions.DeparturecontrolNotLocked:
                        AddDepartureControlQuestions(logrow.RawData, DepartureControlQuestions);
                        // The comparisons use the numeric order of DepartureControlState, so a
                        // Warning is never lowered by an OK found further back.
                        if (tlockstate < DepartureControlState.Warning)
                            tlockstate = DepartureControlState.Warning;
                        break;
                    case LogActions.DeparturecontrolOK:
                        AddDepartureControlQuestions(logrow.RawData, DepartureControlQuestions);
                        if (tlockstate < DepartureControlState.OK)
                            tlockstate = DepartureControlState.OK;
                        break;
                    // these entries do not end the search
                    case LogActions.MasterEntry:
                    case LogActions.Event1LowHigh:
                    case LogActions.Event1HighLow:
                    case LogActions.Event2LowHigh:
                    case LogActions.Event2HighLow:
                    case LogActions.Crash:
                    case LogActions.CrashAs:
                    case LogActions.CrashAuthAs:
                    case LogActions.CrashReleaseAs:
                    case LogActions.CrashAuth:
                    case LogActions.PassiveCrash:
                    case LogActions.PassiveCrashAs:
                    case LogActions.PassiveCrashAuthAs:
                    case LogActions.PassiveCrashReleaseAs:
                    case LogActions.PassiveCrashAuth:
                    case LogActions.BtrEntryNextDay:
                        break;
                    default:
                        return tlockstate;
                }
            } while (true);
        }

        /// <summary>
        /// Maps a raw log entry to its logical action. On the way it updates ActualCrashState,
        /// which the caller carries from one entry to the next. Any exception makes the entry
        /// default to SeatEntry.
        /// </summary>
        private LogActions GetAction(ref LogSubActions? SubAction, ref ActualCrashStateType ActualCrashState, bool consistent, long LogNr, long LogValue, byte[] LogRaw, Guid UserID, Guid ActualUser, Guid UnknownUser, int B6, int B7, ref bool isPreInitFirstReadLog)
        {
            try
            {
                // Cleared first, so a value from the previous entry never carries over if
                // GetSpecialAction leaves it unset.
                SubAction = null;
                // GetSpecialAction may change isPreInitFirstReadLog through the ref. The caller
                // keeps the flag across all entries of one read.
                LogActions loga = Hybrid.GetSpecialAction(ref SubAction, LogValue, LogRaw, B6, B7, HybridTypeVersion, LoadSensorEventMode, ref isPreInitFirstReadLog);
                switch (loga)
                {
                    // A crash-reset start ends any tracked crash, while CrashReset itself leaves
                    // the state as it is.
                    case LogActions.CrashResetStart:
                        ActualCrashState = ActualCrashStateType.NoCrash;
                        break;
                    case LogActions.CrashReset:
                        break;
                    case LogActions.Crash:
                        // With MultiHybrid, crashes are recorded as authorized and the tracked
                        // crash state is left unchanged.
                        if (MultiHybrid)
                            loga = LogActions.CrashAuth;
                        else if (Crash2RelaisMode && !LockWithCrash)
                        {
                            if (R2UseActive)
                                ActualCrashState = ActualCrashStateType.ActiveCrash;
                        }
                        else
                        {
                            ActualCrashState = ActualCrashStateType.ActiveCrash;
                            // Without lock-on-crash, a crash that happens while nobody is logged
                            // in (logged off, not logged on) is recorded as passive.
                            if (!LockWithCrash && LastLogInMemPos == -1 && LastLogOffMemPos != -1)
                                loga = LogActions.PassiveCrash;
                        }
                        break;
                    case LogActions.PassiveCrash:
                        if (MultiHybrid)
                            loga = LogActions.PassiveCrashAuth;
                        else if (Crash2RelaisMode && !LockWithCrash)
                        {
                            if (R2UsePassive)
                                ActualCrashState = ActualCrashStateType.PassiveCrash;
                        }
                        else
                        {
                            ActualCrashState = ActualCrashStateType.PassiveCrash;
                            if (!LockWithCrash && LastLogInMemPos == -1 && LastLogOffMemPos != -1)
                                loga = LogActions.PassiveCrash;
                        }
                        break;
                    case LogActions.SeatExit:
                        if (!Crash2RelaisMode || LockWithCrash)
                            ActualCrashState = ActualCrashStateType.NoCrash;
                        break;
                    case LogActions.SeatEntry:
                        // With D62 no crash state is tracked, and the raw bytes alone decide the
                        // action. Bit 0x20 of byte B7 is checked before bit 0x08, so an entry with
                        // both bits set becomes MasterLoginExit.
                        if (D62)
                        {
                            if (LogValue == Hybrid.PcMasterTransponder || LogValue == Hybrid.AppMasterTransponder)
                            { // special log entry - PC clock is set
                                loga = LogActions.MasterLoginExit;
                            }
                            else if (LogRaw != null && LogRaw.Length > B7 && ((LogRaw[B7] & 0x20) > 0))
                            { // special event: magnetic trigger
                                loga = LogActions.MasterLoginExit;
                            }
                            else if (LogRaw != null && (LogRaw.Length > B7) && ((LogRaw[B7] & 0x08) > 0))
                            { // special event - authentification
                                if ((LogRaw[B6] & 0x01) == 0x01)
                                    loga = LogActions.LockUnlatched;
                                else
                                    loga = LogActions.LockLatched;
                            }
                            else if ((LogRaw[B6] & 0x01) == 0x01)
                                loga = LogActions.LockAuth;
                            else
                                loga = LogActions.LockAuthStart;
                        }

                        else
                        {
                            if (Crash2RelaisMode && !LockWithCrash)
                            {
                                // reconstruct crash state for hybrids with relais behavior
                                if (ActualCrashState == ActualCrashStateType.Unknown & consistent)
                                    ActualCrashState = ReconstructCrashStateFromLog(LogNr);
                                switch (ActualCrashState)
                                {
                                    case ActualCrashStateType.NoCrash:
                                        if ((LogRaw[B6] & 0x01) == 0x01)
                                            loga = LogActions.LockAuth;
                                        else
                                            loga = LogActions.LockAuthStart;
                                        break;
                                    case ActualCrashStateType.Unknown:
                                    case ActualCrashStateType.PassiveCrash:
                                    default:
                                        // With bit 0x01 of byte B6 clear, the entry is a login
                                        // start whatever the crash state is.
                                        if ((LogRaw[B6] & 0x01) == 0x00)
                                            loga = LogActions.LockAuthStart;
                                        else
                                        {
                                            // crash reset master transponder entry
                                            if (LogValue == Hybrid.PcMasterTransponder || LogValue == Hybrid.AppMasterTransponder)
                                                loga = LogActions.MasterLoginExit;
                                            else if (!R2UseActive && !R2UsePassive)
                                                loga = LogActions.LockAuth;
                                            else if ((ActualUser != Guid.Empty) && (ActualUser != UnknownUser))
                                            {
                                                // assume it is a master login/exit, if User is already known
                                                ActualCrashState = ActualCrashStateType.NoCrash;
                                                loga = LogActions.MasterLoginExit;
                                            }
                                            else
                                            {
                                                // is it a user or a master?
                                                switch (GetUserMasterGarage(UserID))
                                                {
                                                    case UserMasterGarageType.User:
                                                        loga = LogActions.LockAuth;
                                                        break;
                                                    case UserMasterGarageType.Master:
                                                        ActualCrashState = ActualCrashStateType.NoCrash;
                                                        loga = LogActions.MasterLoginExit;
                                                        break;
                                                    case UserMasterGarageType.Garage:
                                                        loga = LogActions.LockAuth;
                                                        break;
                                                    case UserMasterGarageType.UserGarage:
                                                        loga = LogActions.LockAuth;
                                                        break;
                                                    case UserMasterGarageType.UserMaster:
                                                    case UserMasterGarageType.MasterGarage:
                                                    case UserMasterGarageType.UserMasterGarage:
                                                        // Combined roles are ambiguous. With an unknown
                                                        // crash state the entry stays a plain SeatEntry.
                                                        // Otherwise it is taken as a master reset.
                                                        if (ActualCrashState == ActualCrashStateType.Unknown)
                                                        {
                                                            ActualCrashState = ActualCrashStateType.NoCrash;
                                                            loga = LogActions.SeatEntry;
                                                        }
                                                        else
                                                        {
                                                            ActualCrashState = ActualCrashStateType.NoCrash;
                                                            loga = LogActions.MasterLoginExit;
                                                        }
                                                        break;
                                                    default:
                                                        loga = LogActions.SeatEntry;
                                                        break;
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                            else if (LockWithCrash)
                            {
                                // reconstruct crash state for hybrids with lock behavior
                                if (ActualCrashState == ActualCrashStateType.Unknown & consistent)
                                    ActualCrashState = ReconstructCrashStateFromLog(LogNr);
                                // In lock mode, a login during a known crash is read as the crash
                                // reset, while a login start leaves the crash open.
                                switch (ActualCrashState)
                                {
                                    case ActualCrashStateType.NoCrash:
                                        if ((LogRaw[B6] & 0x01) == 0x01)
                                            loga = LogActions.LockAuth;
                                        else
                                            loga = LogActions.LockAuthStart;
                                        break;
                                    case ActualCrashStateType.ActiveCrash:
                                    case ActualCrashStateType.PassiveCrash:
                                        if ((LogRaw[B6] & 0x01) == 0x01)
                                        {
                                            ActualCrashState = ActualCrashStateType.NoCrash;
                                            loga = LogActions.MasterLoginExit;
                                        }
                                        else
                                            loga = LogActions.LockAuthStart;
                                        break;
                                    // Reached with Unknown, either when reconstruction found
                                    // nothing or when the entry was not consistent.
                                    default:
                                        if ((LogRaw[B6] & 0x01) == 0x00)
                                            loga = LogActions.LockAuthStart;
                                        else
                                        {
                                            // crash reset master transponder entry
                                            if (LogValue == Hybrid.PcMasterTransponder || LogValue == Hybrid.AppMasterTransponder)
                                                loga = LogActions.MasterLoginExit;
                                            else
                                            {
                                                // is it a user or a master?
                                                switch (GetUserMasterGarage(UserID))
                                                {
                                                    // In lock mode every user or garage role closes the
                                                    // crash and counts as a login. Combined roles and
                                                    // unknown users stay a plain SeatEntry.
                                                    case UserMasterGarageType.User:
                                                    case UserMasterGarageType.Garage:
                                                    case UserMasterGarageType.UserGarage:
                                                        ActualCrashState = ActualCrashStateType.NoCrash;
                                                        loga = LogActions.LockAuth;
                                                        break;
                                                    case UserMasterGarageType.Master:
                                                        ActualCrashState = ActualCrashStateType.NoCrash;
                                                        loga = LogActions.MasterLoginExit;
                                                        break;
                                                    case UserMasterGarageType.UserMaster:
                                                    case UserMasterGarageType.MasterGarage:
                                                    case UserMasterGarageType.UserMasterGarage:
                                                    default:
                                                        ActualCrashState = ActualCrashStateType.NoCrash;
                                                        loga = LogActions.SeatEntry;
                                                        break;
                                                }
                                            }
                                        }

                                        break;
                                }
                            }
                            else
                            {
                                // Without relay mode and without lock-on-crash, a login never
                                // depends on a crash, so the state is set to NoCrash.
                                ActualCrashState = ActualCrashStateType.NoCrash;

                                if ((LogRaw[B6] & 0x01) == 0x01)
                                    loga = LogActions.LockAuth;
                                else
                                    loga = LogActions.LockAuthStart;
                            }
                        }
                        break;
                }
                return loga;
            }
            catch (Exception)
            {
                // The crash state keeps whatever was assigned to it before the exception.
                return LogActions.SeatEntry;
            }
        }

        /// <summary>
        /// Walks back to find who was logged in at LogNr. It returns Guid.Empty if a power, init,
        /// logoff or passive-crash entry comes first, or if the start of the log is reached.
        /// </summary>
        private Guid SearchUserBackInLog(long LogNr)
        {
            // Starts one entry before LogNr. Only the listed actions end the walk, and every other
            // action is stepped over.
            long logstep = LogNr - 1;
            do
            {
                DxLogRow logrow = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, logstep);
                if (logrow == null) return Guid.Empty;
                switch ((LogActions)logrow.LogAction)
                {
                    case LogActions.PowerEntry:
                    case LogActions.PowerExit:
                    case LogActions.Init:
                    case LogActions.LockAuthStart:
                    case LogActions.SeatExit:
                    case LogActions.PassiveCrash:
                    case LogActions.LockAuthSuccessAs:
                    case LogActions.LockAuthFailAs:
                        return Guid.Empty;
                    case LogActions.LockAuth:
                    case LogActions.Crash:
                    case LogActions.CrashAs:
                    case LogActions.CrashAuthAs:
                    case LogActions.CrashReleaseAs:
                    case LogActions.CrashAuth:
                        // Crash entries count as logged in, because their user is the one who was
                        // logged in when the crash happened.
                        return logrow.UserID;
                }
                logstep--;
            } while (true);
        }

        /// <summary>
        /// Works like SearchUserBackInLog, but a departure-control user entry also counts as a
        /// login.
        /// </summary>
        private Guid SearchDepartureControlUserBackInLog(long LogNr)
        {
            long logstep = LogNr - 1;

            do
            {
                DxLogRow logrow = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, logstep);

                if (logrow == null)
                    return Guid.Empty;
                switch ((LogActions)logrow.LogAction)
                {
                    case LogActions.PowerEntry:
                    case LogActions.PowerExit:
                    case LogActions.Init:
                    case LogActions.LockAuthStart:
                    case LogActions.SeatExit:
                    case LogActions.PassiveCrash:
                    case LogActions.LockAuthSuccessAs:
                    case LogActions.LockAuthFailAs:
                        return Guid.Empty;
                    case LogActions.LockAuth:
                    case LogActions.Crash:
                    case LogActions.CrashAs:
                    case LogActions.CrashAuthAs:
                    case LogActions.CrashReleaseAs:
                    case LogActions.CrashAuth:
                    // Differs from SearchUserBackInLog only here: a departure-control user entry
                    // ends the walk with its user.
                    case LogActions.DeparturecontrolUser:
                        return logrow.UserID;
                }
                logstep--;
            } while (true);
        }

        /// <summary>
        /// Returns the most recent crash before LogNr. A master reset in between means there is no
        /// open crash, so null is returned. Passive crashes carry no causer.
        /// </summary>
        private LastCrashValues SearchLastCrashValueBackInLog(long LogNr)
        {
            long logstep = LogNr - 1;
            do
            {
                DxLogRow logrow = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, logstep);
                if (logrow == null)
                    return null;
                switch ((LogActions)logrow.LogAction)
                {
                    case LogActions.MasterLoginExit:
                        return null;

                    case LogActions.Crash:
                    case LogActions.CrashAs:
                    case LogActions.CrashAuthAs:
                    case LogActions.CrashReleaseAs:
                    case LogActions.CrashAuth:
                        // The causer is searched back from the crash entry itself, so it is the
                        // user who was logged in before the crash.
                        return new LastCrashValues((LogActions)logrow.LogAction, SearchUserBackInLog(logstep), logrow);

                    case LogActions.PassiveCrash:
                    case LogActions.PassiveCrashAs:
                    case LogActions.PassiveCrashAuthAs:
                    case LogActions.PassiveCrashReleaseAs:
                    case LogActions.PassiveCrashAuth:
                        // Passive crashes carry Guid.Empty as the causer.
                        return new LastCrashValues((LogActions)logrow.LogAction, Guid.Empty, logrow);
                }
                logstep--;
            } while (true);
        }
        #endregion

        #region Set Lasts

        /// <summary>
        /// Writes the length of an open interval in whole seconds: 10,000,000 ticks make one
        /// second. A negative result, which happens when the clock ran backwards, is not written,
        /// but the interval is still closed.
        /// </summary>
        private int SetLastDuration(DateTime LastLogTime, ref int MemPos, DateTime EndTime)
        {
            // Example: a start at 10:00:00 and an end at 10:01:30 differ by 900,000,000 ticks,
            // which gives 90.
            int duration = (int)((EndTime.Ticks - LastLogTime.Ticks) / 10_000_000);
            if (duration >= 0)
                Dx.taDxLog.SetDuration(duration, EndTime, daOrderRow.ModulID, MemPos, LastLogTime);
            // Setting MemPos to -1 marks the interval as closed. All the Last*MemPos fields rely
            // on this.
            MemPos = -1;
            return duration;
        }

        /// <summary>
        /// Writes the duration together with the change of the 24-bit effective counter since the
        /// start. The counter is read little-endian from raw bytes 1 to 3.
        /// </summary>
        private void SetLastDurationWithEff(DateTime LastLogTime, ref int MemPos, DateTime EndTime, byte[] RawData, int LastOnEff, long EffDiff)
        {
            int duration = (int)((EndTime.Ticks - LastLogTime.Ticks) / 10_000_000);
            // A negative wall-clock duration is stored as -1 here, whereas SetLastDuration skips
            // the write.
            if (duration < 0)
                duration = -1;
            // Adds the corrections collected since the start and wraps the result into 24 bits.
            // For example, 0xFFFFF0 + 0x20 = 0x1000010 becomes 0x10.
            long curBatWrapped = LastOnEff + EffDiff;
            while (curBatWrapped > 0xFFFFFF) curBatWrapped -= (int)0x1000000L;
            int offDuration = -1;
            // Without F15, without at least 16 raw bytes, or with an unknown start value of -1,
            // offDuration stays -1, and without F15 null is stored.
            if (F15)
                if (RawData != null && RawData.Length >= 16 && LastOnEff >= 0)
                {
                    int offBat = (((RawData[3] << 8) + RawData[2]) << 8) + RawData[1];
                    // Handles counter overflow. Start 0xFFFFF0 and end 0x000010 give 0x1000000 +
                    // 0x10 - 0xFFFFF0 = 0x20, so the result is 32.
                    if (offBat >= curBatWrapped)
                        offDuration = offBat - (int)curBatWrapped;
                    else
                        offDuration = (0x1000000 + offBat) - (int)curBatWrapped;
                    if (offDuration < 0) offDuration = -1;
                }
            // The effective duration is stored only when F15 is set. Otherwise it is null.
            Dx.taDxLog.SetDurationWithEff(duration, EndTime, F15 ? offDuration : (int?)null, daOrderRow.ModulID, MemPos, LastLogTime);
            MemPos = -1;
        }
        private void SetLastDurationUnknown(DateTime LastLogTime, ref int MemPos)
        {
            // Writes -1 and no end time on the starting row, which marks the interval as closed
            // with an unknown length.
            Dx.taDxLog.SetDuration(-1, null, daOrderRow.ModulID, MemPos, LastLogTime);
            MemPos = -1;
        }
        private void SetLastDurationWithEffUnknown(DateTime LastLogTime, ref int MemPos)
        {
            // An unknown effective duration is stored as -1 when F15 is set and as -2 otherwise.
            // InsertNewDxLog uses the same -2 marker for "not expected".
            Dx.taDxLog.SetDurationWithEff(-1, null, F15 ? -1 : (int?)-2, daOrderRow.ModulID, MemPos, LastLogTime);
            MemPos = -1;
        }

        /// <summary>
        /// Closes and opens the tracked intervals for one imported entry. An interval is closed
        /// with a real duration when its matching end arrives. It gets -1 (unknown) when the same
        /// start repeats, or when a power cycle or login cuts it off.
        /// </summary>
        private void SetLastDurationAndLastState(Guid? ModulID, Guid UserID, long LogNr, LogActions Action, DaMixedLogRow row, DaMixedLogRow next, ref LastCrashValues LastCrashValue)
        {
            DateTime RowDate = row.LogDate;
            int RowMemPos = row.MemPos;
            byte[] RowRawData = (row.IsLogRawNull() ? null : row.LogRaw);
            int offusetime;

            // ModulID is null when SaveLog judged the entry not new. DxLog durations are then
            // still written, but every DxModulesState update and the SetUserID writes are skipped.
            switch (Action)
            {
                // A latched lock opens the battery interval. A repeated one leaves the earlier
                // interval with unknown durations.
                case LogActions.LockLatched:
                    if (LastBatteryMemPos != -1)
                    {
                        SetLastDurationWithEffUnknown(LastBattery, ref LastBatteryMemPos);
                    }
                    LastBatteryMemPos = RowMemPos;
                    LastBattery = RowDate;
                    // Raw data of at least 16 bytes is needed for the 24-bit counter. Bytes 1, 2
                    // and 3 give the low, middle and high byte, so 0x10, 0x00, 0x01 give 0x010010
                    // = 65552.
                    if (F15 && RowRawData != null && RowRawData.Length >= 16)
                        LastBatteryEff = (((RowRawData[3] << 8) + RowRawData[2]) << 8) + RowRawData[1];
                    else
                        LastBatteryEff = -1;
                    LastBatteryEffDiff = 0;
                    if (ModulID != null)
                        Dx.taDxModulesState.SetLastBattery(UserID, ModulID.Value, RowDate);
                    break;
                // These cases only record the battery state with the special GUIDs. No interval is
                // opened or closed.
                case LogActions.LockLatchedBatMissing:
                    if (ModulID != null)
                        Dx.taDxModulesState.SetLastBattery(MekmGuids.GuidBatMissing, ModulID.Value, RowDate);
                    break;
                case LogActions.LockLatchedReaderFailure:
                case LogActions.LockUnlatchedReaderFailure:
                    if (ModulID != null)
                        Dx.taDxModulesState.SetLastBattery(MekmGuids.GuidBatReaderError, ModulID.Value, RowDate);
                    break;
                case LogActions.LockUnlatched:
                    if (ModulID != null)
                        Dx.taDxModulesState.SetLastBatteryInvalid(false, ModulID.Value, RowDate);
                    break;
                case LogActions.LockLatchedLowBat:
                    if (ModulID != null)
                        Dx.taDxModulesState.SetLastBatteryInvalid(true, ModulID.Value, RowDate);
                    break;
                case LogActions.PowerEntry:
                    // A new power-on while one is still open means the power-off in between was
                    // lost. Every interval it would have ended gets an unknown duration.
                    if (LastPowerOnMemPos != -1)
                    {
                        // Each open interval is closed with -1. Event intervals use
                        // SetLastDurationUnknown because they carry no effective duration.
                        SetLastDurationWithEffUnknown(LastPowerOn, ref LastPowerOnMemPos);
                    }
                    if (LastLogInMemPos != -1)
                    {
                        SetLastDurationWithEffUnknown(LastLogIn, ref LastLogInMemPos);
                        if (ModulID != null)
                            Dx.taDxModulesState.SetLastUserLogoff(RowDate, ModulID.Value);
                    }
                    if (LastEvent1OnMemPos != -1)
                    {
                        SetLastDurationUnknown(LastEvent1On, ref LastEvent1OnMemPos);
                    }
                    if (LastEvent2OnMemPos != -1)
                    {
                        SetLastDurationUnknown(LastEvent2On, ref LastEvent2OnMemPos);
                    }
                    if (LastEventUsedOnMemPos != -1)
                    {
                        SetLastDurationUnknown(LastEventUsedOn, ref LastEventUsedOnMemPos);
                    }
                    if (LastLoadOnMemPos != -1)
                    {
                        SetLastDurationUnknown(LastLoadOn, ref LastLoadOnMemPos);
                    }
                    // The power-off interval ends here. Its length in seconds is reported for the
                    // power-off alarm and stored as the last power-on.
                    if (LastPowerOffMemPos != -1 && ModulID != null)
                    {
                        offusetime = SetLastDuration(LastPowerOff, ref LastPowerOffMemPos, RowDate);
                        OnModulPowerOffDurationAlarmAlarmEvent(RowDate, offusetime);
                        Dx.taDxModulesState.SetLastPowerOn(RowDate, offusetime, ModulID.Value);
                    }

                    // This condition is checked after the open power-on may have been closed
                    // above. In that case the field is already -1 here and the reset is skipped.
                    if (LastPowerOnMemPos != -1)
                    {
                        LastPowerOff_ForBtrEntries = null;
                    }
                    LastPowerOnMemPos = RowMemPos;
                    LastLongPowerAlarmOn = LastPowerOn = RowDate;

                    if (F15 && RowRawData != null && RowRawData.Length >= 16)
                        LastPowerOnEff = (((RowRawData[3] << 8) + RowRawData[2]) << 8) + RowRawData[1];
                    else
                        LastPowerOnEff = -1;
                    LastPowerOnEffDiff = 0;
                    break;
                // A power-off or init closes the login, event, load, electrolyte, crash relay,
                // battery and power-on intervals with real durations. It leaves a previous
                // power-off with an unknown duration and then opens a new power-off interval.
                case LogActions.PowerExit:
                case LogActions.Init:
                    if (LastPowerOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastPowerOff, ref LastPowerOffMemPos);
                    }

                    if (LastLogInMemPos != -1)
                    {
                        SetLastDurationWithEff(LastLogIn, ref LastLogInMemPos, RowDate, RowRawData, LastLogInEff, LastLogInEffDiff);
                        if (ModulID != null)
                            Dx.taDxModulesState.SetLastUserLogoff(RowDate, ModulID.Value);
                    }
                    if (LastEvent1OnMemPos != -1)
                    {
                        SetLastDuration(LastEvent1On, ref LastEvent1OnMemPos, RowDate);
                    }
                    if (LastEvent2OnMemPos != -1)
                    {
                        SetLastDuration(LastEvent2On, ref LastEvent2OnMemPos, RowDate);
                    }
                    if (LastEventUsedOnMemPos != -1)
                    {
                        SetLastDuration(LastEventUsedOn, ref LastEventUsedOnMemPos, RowDate);
                    }
                    if (LastLoadOnMemPos != -1)
                    {
                        SetLastDurationWithEff(LastLoadOn, ref LastLoadOnMemPos, RowDate, RowRawData, LastLoadOnEff, LastLoadOnEffDiff);
                    }
                    if (LastElektrolytOnMemPos != -1)
                    {
                        SetLastDurationWithEff(LastElektrolytOn, ref LastElektrolytOnMemPos, RowDate, RowRawData, LastElektrolytEff, LastElektrolytEffDiff);
                    }
                    if (LastCrashRelaisOnMemPos != -1)
                    {
                        SetLastDuration(LastCrashRelaisOn, ref LastCrashRelaisOnMemPos, RowDate);
                    }
                    if (LastBatteryMemPos != -1)
                    {
                        SetLastDurationWithEff(LastBattery, ref LastBatteryMemPos, RowDate, RowRawData, LastBatteryEff, LastBatteryEffDiff);
                    }
                    // The battery correction total is reset even when no battery interval was
                    // open.
                    LastBatteryEffDiff = 0;
                    if (LastPowerOnMemPos != -1)
                    {
                        SetLastDurationWithEff(LastPowerOn, ref LastPowerOnMemPos, RowDate, RowRawData, LastPowerOnEff, LastPowerOnEffDiff);
                    }
                    LastPowerOnEffDiff = 0;

                    // The power-off time is kept for the operating-hour entries that follow.
                    LastPowerOff_ForBtrEntries = RowDate;
                    LastPowerOffMemPos = RowMemPos;
                    LastPowerOff = RowDate;
                    break;
                // A new login closes the previous login with an unknown duration and closes the
                // logged-off interval with a real one.
                case LogActions.LockAuth:
                    if (LastLogInMemPos != -1)
                    {
                        SetLastDurationWithEffUnknown(LastLogIn, ref LastLogInMemPos);
                        if (ModulID != null)
                            Dx.taDxModulesState.SetLastUserLogoff(RowDate, ModulID.Value);
                    }
                    if (LastEvent1OnMemPos != -1)
                    {
                        SetLastDurationUnknown(LastEvent1On, ref LastEvent1OnMemPos);
                    }
                    if (LastEvent2OnMemPos != -1)
                    {
                        SetLastDurationUnknown(LastEvent2On, ref LastEvent2OnMemPos);
                    }
                    if (LastEventUsedOnMemPos != -1)
                    {
                        SetLastDurationUnknown(LastEventUsedOn, ref LastEventUsedOnMemPos);
                    }
                    if (LastPowerOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastPowerOff, ref LastPowerOffMemPos);
                    }
                    if (LastLogOffMemPos != -1)
                    {
                        SetLastDuration(LastLogOff, ref LastLogOffMemPos, RowDate);
                    }
                    if (ModulID != null)
                    {
                        // The login time and user go to the module state only for new entries, but
                        // the interval is tracked either way.
                        Dx.taDxModulesState.SetLastUserLogin(UserID, RowDate, ModulID.Value);
                    }

                    LastLogInMemPos = RowMemPos;
                    // Both the login time and the long-login alarm start are set from this entry.
                    LastLongLogInAlarm = LastLogIn = RowDate;

                    if (F15 && RowRawData != null && RowRawData.Length >= 16)
                        LastLogInEff = (((RowRawData[3] << 8) + RowRawData[2]) << 8) + RowRawData[1];
                    else
                        LastLogInEff = -1;
                    LastLogInEffDiff = 0;
                    break;
                // A logout closes a login with its real duration, and a repeated logout leaves the
                // earlier one with an unknown duration. Events end at the logout, and the module's
                // last logoff is set even when no login was open.
                case LogActions.LockAuthStart:
                case LogActions.SeatExit:
                    if (LastLogOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastLogOff, ref LastLogOffMemPos);
                    }
                    if (LastEvent1OnMemPos != -1)
                    {
                        SetLastDuration(LastEvent1On, ref LastEvent1OnMemPos, RowDate);
                    }
                    if (LastEvent2OnMemPos != -1)
                    {
                        SetLastDuration(LastEvent2On, ref LastEvent2OnMemPos, RowDate);
                    }
                    if (LastEventUsedOnMemPos != -1)
                    {
                        SetLastDuration(LastEventUsedOn, ref LastEventUsedOnMemPos, RowDate);
                    }
                    if (LastPowerOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastPowerOff, ref LastPowerOffMemPos);
                    }
                    if (LastLogInMemPos != -1)
                    {
                        SetLastDurationWithEff(LastLogIn, ref LastLogInMemPos, RowDate, RowRawData, LastLogInEff, LastLogInEffDiff);
                    }
                    if (ModulID != null)
                        Dx.taDxModulesState.SetLastUserLogoff(RowDate, ModulID.Value);
                    LastLogOffMemPos = RowMemPos;
                    LastLogOff = RowDate;
                    break;
                // These close the login and events like a logout, and also close the load
                // interval, but they open no logoff interval.
                case LogActions.LockAuthStartRandomized:
                case LogActions.AutoLogoff:
                    if (LastEvent1OnMemPos != -1)
                    {
                        SetLastDuration(LastEvent1On, ref LastEvent1OnMemPos, RowDate);
                    }
                    if (LastEvent2OnMemPos != -1)
                    {
                        SetLastDuration(LastEvent2On, ref LastEvent2OnMemPos, RowDate);
                    }
                    if (LastEventUsedOnMemPos != -1)
                    {
                        SetLastDuration(LastEventUsedOn, ref LastEventUsedOnMemPos, RowDate);
                    }
                    if (LastLoadOnMemPos != -1)
                    {
                        SetLastDurationWithEff(LastLoadOn, ref LastLoadOnMemPos, RowDate, RowRawData, LastLoadOnEff, LastLoadOnEffDiff);
                    }
                    if (LastLogInMemPos != -1)
                    {
                        SetLastDurationWithEff(LastLogIn, ref LastLogInMemPos, RowDate, RowRawData, LastLogInEff, LastLogInEffDiff);
                        if (ModulID != null)
                            Dx.taDxModulesState.SetLastUserLogoff(RowDate, ModulID.Value);
                    }
                    break;
                case LogActions.Crash:
                    // In relay mode without lock-on-crash, a crash is tracked only when the
                    // matching R2 option is enabled. Logins and events continue through the crash.
                    if (Crash2RelaisMode && !LockWithCrash)
                    {
                        if (R2UseActive)
                        {
                            if (LastCrashMemPos != -1)
                            {
                                SetLastDuration(LastCrash, ref LastCrashMemPos, RowDate);
                            }
                            if (LastCrashOffMemPos != -1)
                            {
                                SetLastDuration(LastCrashOff, ref LastCrashOffMemPos, RowDate);
                            }
                            LastCrashMemPos = RowMemPos;
                            LastCrash = RowDate;
                        }
                    }
                    else if (Crash2RelaisMode)
                    {
                        // This is relay mode with lock-on-crash. A repeated crash closes the
                        // earlier one with its real duration, the login and events end at the
                        // crash, and the crash-off interval closes.
                        if (LastCrashMemPos != -1)
                        {
                            SetLastDuration(LastCrash, ref LastCrashMemPos, RowDate);
                        }
                        if (LockWithCrash)
                        {
                            if (LastLogInMemPos != -1)
                            {
                                SetLastDurationWithEff(LastLogIn, ref LastLogInMemPos, RowDate, RowRawData, LastLogInEff, LastLogInEffDiff);
                                if (ModulID != null)
                                    Dx.taDxModulesState.SetLastUserLogoff(RowDate, ModulID.Value);
                            }
                            if (LastEvent1OnMemPos != -1)
                            {
                                SetLastDuration(LastEvent1On, ref LastEvent1OnMemPos, RowDate);
                            }
                            if (LastEvent2OnMemPos != -1)
                            {
                                SetLastDuration(LastEvent2On, ref LastEvent2OnMemPos, RowDate);
                            }
                            if (LastEventUsedOnMemPos != -1)
                            {
                                SetLastDuration(LastEventUsedOn, ref LastEventUsedOnMemPos, RowDate);
                            }
                        }
                        if (LastCrashOffMemPos != -1)
                        {
                            SetLastDuration(LastCrashOff, ref LastCrashOffMemPos, RowDate);
                        }
                        LastCrashMemPos = RowMemPos;
                        LastCrash = RowDate;
                    }
                    else if (LockWithCrash)
                    {
                        // In lock mode a repeated crash leaves the earlier one with an unknown
                        // duration, while the login and events end at the crash.
                        if (LastCrashMemPos != -1)
                        {
                            SetLastDurationUnknown(LastCrash, ref LastCrashMemPos);
                        }
                        if (LastLogInMemPos != -1)
                        {
                            SetLastDurationWithEff(LastLogIn, ref LastLogInMemPos, RowDate, RowRawData, LastLogInEff, LastLogInEffDiff);
                            if (ModulID != null)
                                Dx.taDxModulesState.SetLastUserLogoff(RowDate, ModulID.Value);
                        }
                        if (LastEvent1OnMemPos != -1)
                        {
                            SetLastDuration(LastEvent1On, ref LastEvent1OnMemPos, RowDate);
                        }
                        if (LastEvent2OnMemPos != -1)
                        {
                            SetLastDuration(LastEvent2On, ref LastEvent2OnMemPos, RowDate);
                        }
                        if (LastEventUsedOnMemPos != -1)
                        {
                            SetLastDuration(LastEventUsedOn, ref LastEventUsedOnMemPos, RowDate);
                        }
                        if (LastCrashOffMemPos != -1)
                        {
                            SetLastDuration(LastCrashOff, ref LastCrashOffMemPos, RowDate);
                        }
                        LastCrashMemPos = RowMemPos;
                        LastCrash = RowDate;
                    }
                    else
                    {
                        // With neither relay mode nor lock-on-crash, only the crash itself is
                        // tracked. The crash-off interval closes and a new crash interval opens
                        // without closing an earlier one.
                        if (LastCrashOffMemPos != -1)
                        {
                            SetLastDuration(LastCrashOff, ref LastCrashOffMemPos, RowDate);
                        }
                        LastCrashMemPos = RowMemPos;
                        LastCrash = RowDate;
                    }
                    // In every mode, a crash ends an open logoff interval and an open power-off
                    // interval with unknown durations.
                    if (LastLogOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastLogOff, ref LastLogOffMemPos);
                    }
                    if (LastPowerOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastPowerOff, ref LastPowerOffMemPos);
                    }
                    break;
                case LogActions.PassiveCrash:
                    if (Crash2RelaisMode && !LockWithCrash)
                    {
                        // The passive-crash case mirrors the active one, with R2UsePassive
                        // deciding in relay mode.
                        if (R2UsePassive)
                        {
                            if (LastCrashMemPos != -1)
                            {
                                SetLastDuration(LastCrash, ref LastCrashMemPos, RowDate);
                            }
                            if (LastCrashOffMemPos != -1)
                            {
                                SetLastDuration(LastCrashOff, ref LastCrashOffMemPos, RowDate);
                            }
                            LastCrashMemPos = RowMemPos;
                            LastCrash = RowDate;
                        }
                    }
                    else if (Crash2RelaisMode)
                    {
                        if (LastCrashMemPos != -1)
                        {
                            SetLastDuration(LastCrash, ref LastCrashMemPos, RowDate);
                        }
                        if (LockWithCrash)
                        {
                            if (LastLogInMemPos != -1)
                            {
                                SetLastDurationWithEff(LastLogIn, ref LastLogInMemPos, RowDate, RowRawData, LastLogInEff, LastLogInEffDiff);
                                if (ModulID != null)
                                    Dx.taDxModulesState.SetLastUserLogoff(RowDate, ModulID.Value);
                            }
                            if (LastEvent1OnMemPos != -1)
                            {
                                SetLastDuration(LastEvent1On, ref LastEvent1OnMemPos, RowDate);
                            }
                            if (LastEvent2OnMemPos != -1)
                            {
                                SetLastDuration(LastEvent2On, ref LastEvent2OnMemPos, RowDate);
                            }
                            if (LastEventUsedOnMemPos != -1)
                            {
                                SetLastDuration(LastEventUsedOn, ref LastEventUsedOnMemPos, RowDate);
                            }
                        }
                        if (LastCrashOffMemPos != -1)
                        {
                            SetLastDuration(LastCrashOff, ref LastCrashOffMemPos, RowDate);
                        }
                        LastCrashMemPos = RowMemPos;
                        LastCrash = RowDate;
                    }
                    else if (LockWithCrash)
                    {
                        if (LastCrashMemPos != -1)
                        {
                            SetLastDurationUnknown(LastCrash, ref LastCrashMemPos);
                        }
                        // Unlike an active crash, a passive crash in lock mode closes the login
                        // and events with unknown durations.
                        if (LastLogInMemPos != -1)
                        {
                            SetLastDurationWithEffUnknown(LastLogIn, ref LastLogInMemPos);
                            if (ModulID != null)
                                Dx.taDxModulesState.SetLastUserLogoff(RowDate, ModulID.Value);
                        }
                        if (LastEvent1OnMemPos != -1)
                        {
                            SetLastDurationUnknown(LastEvent1On, ref LastEvent1OnMemPos);
                        }
                        if (LastEvent2OnMemPos != -1)
                        {
                            SetLastDurationUnknown(LastEvent2On, ref LastEvent2OnMemPos);
                        }
                        if (LastEventUsedOnMemPos != -1)
                        {
                            SetLastDurationUnknown(LastEventUsedOn, ref LastEventUsedOnMemPos);
                        }
                        LastCrashMemPos = RowMemPos;
                        LastCrash = RowDate;
                    }
                    else
                    {
                        if (LastCrashOffMemPos != -1)
                        {
                            SetLastDuration(LastCrashOff, ref LastCrashOffMemPos, RowDate);
                        }
                        LastCrashMemPos = RowMemPos;
                        LastCrash = RowDate;
                    }
                    // A passive crash leaves the logoff interval open, unlike an active crash, and
                    // only the power-off interval ends here.
                    if (LastPowerOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastPowerOff, ref LastPowerOffMemPos);
                    }
                    break;
                case LogActions.MasterLoginExit:
                    // A master login ends an open power-off interval with an unknown duration. It
                    // ends the crash, flash lamp and crash relay intervals with their real
                    // durations and opens the crash-off interval from this entry.
                    if (LastPowerOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastPowerOff, ref LastPowerOffMemPos);
                    }
                    if (LastCrashMemPos != -1)
                    {
                        SetLastDuration(LastCrash, ref LastCrashMemPos, RowDate);
                    }
                    if (LastFlashLampOnMemPos != -1)
                    {
                        SetLastDuration(LastFlashLampOn, ref LastFlashLampOnMemPos, RowDate);
                    }
                    if (LastCrashRelaisOnMemPos != -1)
                    {
                        SetLastDuration(LastCrashRelaisOn, ref LastCrashRelaisOnMemPos, RowDate);
                    }
                    LastCrashOffMemPos = RowMemPos;
                    LastCrashOff = RowDate;
                    // The reset time and user go to the module state only for new entries.
                    if (ModulID != null)
                        Dx.taDxModulesState.SetLastCrashReset(RowDate, UserID, ModulID.Value);
                    break;

                case LogActions.CrashRelPassiveFlashOffset:
                    if (LastCrashOffMemPos != -1)
                    {
                        SetLastDuration(LastCrashOff, ref LastCrashOffMemPos, RowDate);
                    }
                    LastFlashLampOnMemPos = RowMemPos;
                    LastFlashLampOn = RowDate;

                    // The crash details come from the entry that caused the crash. Once found,
                    // they are cached in LastCrashValue for the rest of this import.
                    if (ModulID != null)
                    {
                        if (LastCrashValue == null)
                            LastCrashValue = SearchLastCrashValueBackInLog(LogNr);
                        if (LastCrashValue != null)
                        {
                            Dx.taDxModulesState.SetLastCrash(RowDate, (byte)LastCrashValue.LogAction, LastCrashValue.LastCrashCauser, LastCrashValue.LastCrashPosition,
                                LastCrashValue.LastCrashLevel, LastCrashValue.LastCrashStrength, LastCrashValue.LastMicLevel, LastCrashValue.LastMicStrength, LastCrashValue.LastCrashDuration, ModulID.Value);
                        }
                    }
                    break;

                // A crash release ends only the flash lamp interval. The crash-off interval stays
                // open.
                case LogActions.CrashRelease:
                    if (LastFlashLampOnMemPos != -1)
                    {
                        SetLastDuration(LastFlashLampOn, ref LastFlashLampOnMemPos, RowDate);
                    }
                    break;

                // The relay interval opens without closing an earlier one. MasterLoginExit,
                // PowerExit or Init close it.
                case LogActions.CrashRelPassive:
                    LastCrashRelaisOnMemPos = RowMemPos;
                    LastCrashRelaisOn = RowDate;
                    break;

                // The event cases follow one rule: the same edge twice leaves the earlier interval
                // with an unknown duration, and the opposite edge closes it with its real one. A
                // rising edge also ends open logoff and power-off intervals with unknown
                // durations.
                case LogActions.Event1LowHigh:
                    if (LastEvent1OnMemPos != -1)
                    {
                        SetLastDurationUnknown(LastEvent1On, ref LastEvent1OnMemPos);
                    }
                    if (LastLogOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastLogOff, ref LastLogOffMemPos);
                    }
                    if (LastPowerOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastPowerOff, ref LastPowerOffMemPos);
                    }

                    if (LastEvent1OffMemPos != -1)
                    {
                        SetLastDuration(LastEvent1Off, ref LastEvent1OffMemPos, RowDate);
                    }
                    LastEvent1OnMemPos = RowMemPos;
                    LastEvent1On = RowDate;
                    break;

                // A falling edge ends the rising-edge interval with its real duration and opens
                // the falling-edge interval.
                case LogActions.Event1HighLow:
                    if (LastEvent1OffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastEvent1Off, ref LastEvent1OffMemPos);
                    }
                    if (LastEvent1OnMemPos != -1)
                    {
                        SetLastDuration(LastEvent1On, ref LastEvent1OnMemPos, RowDate);
                    }
                    LastEvent1OffMemPos = RowMemPos;
                    LastEvent1Off = RowDate;
                    break;

                case LogActions.Event2LowHigh:
                    if (LastEvent2OnMemPos != -1)
                    {
                        SetLastDurationUnknown(LastEvent2On, ref LastEvent2OnMemPos);
                    }
                    if (LastLogOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastLogOff, ref LastLogOffMemPos);
                    }
                    if (LastPowerOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastPowerOff, ref LastPowerOffMemPos);
                    }

                    if (LastEvent2OffMemPos != -1)
                    {
                        SetLastDuration(LastEvent2Off, ref LastEvent2OffMemPos, RowDate);
                    }
                    LastEvent2OnMemPos = RowMemPos;
                    LastEvent2On = RowDate;
                    break;

                case LogActions.Event2HighLow:
                    if (LastEvent2OffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastEvent2Off, ref LastEvent2OffMemPos);
                    }
                    if (LastEvent2OnMemPos != -1)
                    {
                        SetLastDuration(LastEvent2On, ref LastEvent2OnMemPos, RowDate);
                    }
                    LastEvent2OffMemPos = RowMemPos;
                    LastEvent2Off = RowDate;
                    break;

                // CrashResetAsOld and MasterLoginExitAs act as the on and off edges of the
                // event-used interval, in the same pattern as the two event inputs.
                case LogActions.CrashResetAsOld:
                    if (LastEventUsedOnMemPos != -1)
                    {
                        SetLastDurationUnknown(LastEventUsedOn, ref LastEventUsedOnMemPos);
                    }
                    if (LastLogOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastLogOff, ref LastLogOffMemPos);
                    }
                    if (LastPowerOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastPowerOff, ref LastPowerOffMemPos);
                    }
                    if (LastEventUsedOffMemPos != -1)
                    {
                        SetLastDuration(LastEventUsedOff, ref LastEventUsedOffMemPos, RowDate);
                    }
                    LastEventUsedOnMemPos = RowMemPos;
                    LastEventUsedOn = RowDate;
                    break;

                case LogActions.MasterLoginExitAs:
                    if (LastEventUsedOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastEventUsedOff, ref LastEventUsedOffMemPos);
                    }
                    if (LastEventUsedOnMemPos != -1)
                    {
                        SetLastDuration(LastEventUsedOn, ref LastEventUsedOnMemPos, RowDate);
                    }
                    LastEventUsedOffMemPos = RowMemPos;
                    LastEventUsedOff = RowDate;
                    break;

                // The calibration user is written onto the row of the open power-on interval and
                // recorded as the last battery user. An open electrolyte interval ends here with
                // its real duration.
                case LogActions.CrashCalibration:
                    if (ModulID != null)
                    {
                        if (LastPowerOnMemPos != -1)
                        {
                            Dx.taDxLog.SetUserID(UserID, ModulID.Value, LastPowerOnMemPos, LastPowerOn);
                        }
                        Dx.taDxModulesState.SetLastBattery(UserID, ModulID.Value, RowDate);
                    }
                    if (LastElektrolytOnMemPos != -1)
                    {
                        SetLastDurationWithEff(LastElektrolytOn, ref LastElektrolytOnMemPos, RowDate, RowRawData, LastElektrolytEff, LastElektrolytEffDiff);
                    }
                    break;

                // A user reset clears the user on the open power-on row and ends the electrolyte
                // interval.
                case LogActions.ElektrolytUserReset:
                    if (ModulID != null && LastPowerOnMemPos != -1)
                    {
                        Dx.taDxLog.SetUserID(Guid.Empty, ModulID.Value, LastPowerOnMemPos, LastPowerOn);
                    }
                    if (LastElektrolytOnMemPos != -1)
                    {
                        SetLastDurationWithEff(LastElektrolytOn, ref LastElektrolytOnMemPos, RowDate, RowRawData, LastElektrolytEff, LastElektrolytEffDiff);
                    }
                    break;

                case LogActions.ElektrolytOff:
                    if (LastElektrolytOnMemPos != -1)
                    {
                        SetLastDurationWithEff(LastElektrolytOn, ref LastElektrolytOnMemPos, RowDate, RowRawData, LastElektrolytEff, LastElektrolytEffDiff);
                    }
                    break;

                // Both actions open a new electrolyte interval, and only the calibration also
                // records the user. A repeated start leaves the earlier interval with unknown
                // durations.
                case LogActions.CrashCalibrationAs:
                case LogActions.ElektrolytOn:
                    if (Action == LogActions.CrashCalibrationAs && ModulID != null)
                    {
                        if (LastPowerOnMemPos != -1)
                        {
                            Dx.taDxLog.SetUserID(UserID, ModulID.Value, LastPowerOnMemPos, LastPowerOn);
                        }
                        Dx.taDxModulesState.SetLastBattery(UserID, ModulID.Value, RowDate);
                    }
                    if (LastElektrolytOnMemPos != -1)
                    {
                        SetLastDurationWithEffUnknown(LastElektrolytOn, ref LastElektrolytOnMemPos);
                    }
                    LastElektrolytOnMemPos = RowMemPos;
                    LastElektrolytOn = RowDate;
                    if (F15 && RowRawData != null && RowRawData.Length >= 16)
                        LastElektrolytEff = (((RowRawData[3] << 8) + RowRawData[2]) << 8) + RowRawData[1];
                    else
                        LastElektrolytEff = -1;
                    LastElektrolytEffDiff = 0;
                    break;

                case LogActions.AlarmStateEntry:
                    // With fewer than 16 raw bytes, this entry changes no alarm interval.
                    if (RowRawData != null && RowRawData.Length >= 16)
                    {
                        // Each bit in raw bytes 9, 10 and 11 shows whether the warning (0x1),
                        // alarm (0x2) or overdue (0x4) state is active. A cleared bit ends an open
                        // "on" interval. A set bit ends an open "off" interval.
                        if ((LastBtrWarningOnMemPos != -1 && (RowRawData[9] & 0x1) == 0))
                        {
                            SetLastDuration(LastBtrWarningOnDate, ref LastBtrWarningOnMemPos, RowDate);
                        }
                        if ((LastBtrAlarmOnMemPos != -1 && (RowRawData[9] & 0x2) == 0))
                        {
                            SetLastDuration(LastBtrAlarmOnDate, ref LastBtrAlarmOnMemPos, RowDate);
                        }
                        if ((LastBtrOverdueOnMemPos != -1 && (RowRawData[9] & 0x4) == 0))
                        {
                            SetLastDuration(LastBtrOverdueOnDate, ref LastBtrOverdueOnMemPos, RowDate);
                        }
                        if ((LastEffWarningOnMemPos != -1 && (RowRawData[10] & 0x1) == 0))
                        {
                            SetLastDuration(LastEffWarningOnDate, ref LastEffWarningOnMemPos, RowDate);
                        }
                        if ((LastEffAlarmOnMemPos != -1 && (RowRawData[10] & 0x2) == 0))
                        {
                            SetLastDuration(LastEffAlarmOnDate, ref LastEffAlarmOnMemPos, RowDate);
                        }
                        if ((LastEffOverdueOnMemPos != -1 && (RowRawData[10] & 0x4) == 0))
                        {
                            SetLastDuration(LastEffOverdueOnDate, ref LastEffOverdueOnMemPos, RowDate);
                        }
                        if ((LastUvvWarningOnMemPos != -1 && (RowRawData[11] & 0x1) == 0))
                        {
                            SetLastDuration(LastUvvWarningOnDate, ref LastUvvWarningOnMemPos, RowDate);
                        }
                        if ((LastUvvAlarmOnMemPos != -1 && (RowRawData[11] & 0x2) == 0))
                        {
                            SetLastDuration(LastUvvAlarmOnDate, ref LastUvvAlarmOnMemPos, RowDate);
                        }
                        if ((LastUvvOverdueOnMemPos != -1 && (RowRawData[11] & 0x4) == 0))
                        {
                            SetLastDuration(LastUvvOverdueOnDate, ref LastUvvOverdueOnMemPos, RowDate);
                        }

                        // The off intervals close when their bit is set again, mirroring the on
                        // intervals above.
                        if ((LastBtrWarningOffMemPos != -1 && (RowRawData[9] & 0x1) > 0))
                        {
                            SetLastDuration(LastBtrWarningOffDate, ref LastBtrWarningOffMemPos, RowDate);
                        }
                        if ((LastBtrAlarmOffMemPos != -1 && (RowRawData[9] & 0x2) > 0))
                        {
                            SetLastDuration(LastBtrAlarmOffDate, ref LastBtrAlarmOffMemPos, RowDate);
                        }
                        if ((LastBtrOverdueOffMemPos != -1 && (RowRawData[9] & 0x4) > 0))
                        {
                            SetLastDuration(LastBtrOverdueOffDate, ref LastBtrOverdueOffMemPos, RowDate);
                        }
                        if ((LastEffWarningOffMemPos != -1 && (RowRawData[10] & 0x1) > 0))
                        {
                            SetLastDuration(LastEffWarningOffDate, ref LastEffWarningOffMemPos, RowDate);
                        }
                        if ((LastEffAlarmOffMemPos != -1 && (RowRawData[10] & 0x2) > 0))
                        {
                            SetLastDuration(LastEffAlarmOffDate, ref LastEffAlarmOffMemPos, RowDate);
                        }
                        if ((LastEffOverdueOffMemPos != -1 && (RowRawData[10] & 0x4) > 0))
                        {
                            SetLastDuration(LastEffOverdueOffDate, ref LastEffOverdueOffMemPos, RowDate);
                        }
                        if ((LastUvvWarningOffMemPos != -1 && (RowRawData[11] & 0x1) > 0))
                        {
                            SetLastDuration(LastUvvWarningOffDate, ref LastUvvWarningOffMemPos, RowDate);
                        }
                        if ((LastUvvAlarmOffMemPos != -1 && (RowRawData[11] & 0x2) > 0))
                        {
                            SetLastDuration(LastUvvAlarmOffDate, ref LastUvvAlarmOffMemPos, RowDate);
                        }
                        if ((LastUvvOverdueOffMemPos != -1 && (RowRawData[11] & 0x4) > 0))
                        {
                            SetLastDuration(LastUvvOverdueOffDate, ref LastUvvOverdueOffMemPos, RowDate);
                        }
                    }
                    break;

                case LogActions.LoadSensorOn:
                    if (LastLoadOnMemPos != -1)
                    {
                        SetLastDurationUnknown(LastLoadOn, ref LastLoadOnMemPos);
                    }
                    if (LastPowerOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastPowerOff, ref LastPowerOffMemPos);
                    }
                    if (LastLoadOffMemPos != -1)
                    {
                        SetLastDurationWithEff(LastLoadOff, ref LastLoadOffMemPos, RowDate, RowRawData, LastLoadOffEff, LastLoadOffEffDiff);
                    }

                    // The load interval is tracked for every entry. The raw counters are read here
                    // without the F15 check that the power, login, battery and electrolyte cases
                    // use.
                    LastLoadOnMemPos = RowMemPos;
                    LastLoadOn = RowDate;
                    if (RowRawData != null && RowRawData.Length >= 16)
                        LastLoadOnEff = (((RowRawData[3] << 8) + RowRawData[2]) << 8) + RowRawData[1];
                    else
                        LastLoadOnEff = -1;
                    LastLoadOnEffDiff = 0;
                    break;

                case LogActions.LoadSensorOff:
                    if (LastLoadOffMemPos != -1)
                    {
                        SetLastDurationUnknown(LastLoadOff, ref LastLoadOffMemPos);
                    }
                    if (LastLoadOnMemPos != -1)
                    {
                        SetLastDurationWithEff(LastLoadOn, ref LastLoadOnMemPos, RowDate, RowRawData, LastLoadOnEff, LastLoadOnEffDiff);
                    }

                    LastLoadOffMemPos = RowMemPos;
                    LastLoadOff = RowDate;
                    if (RowRawData != null && RowRawData.Length >= 16)
                        LastLoadOffEff = (((RowRawData[3] << 8) + RowRawData[2]) << 8) + RowRawData[1];
                    else
                        LastLoadOffEff = -1;
                    LastLoadOffEffDiff = 0;
                    break;

                case LogActions.BtrEntry:
                case LogActions.BtrEntryNextDay:
                    if (RowRawData != null)
                    {
                        // The operating-hour counter is read at offset 1 and the effective counter
                        // at offset 6.
                        long act_btr_rtc = Hybrid.ArrayToRuntime(RowRawData, 1);
                        long act_btr_eff = Hybrid.ArrayToRuntime(RowRawData, 6);

                        // With no previous entry, such as after a chain break, the first
                        // operating-hour entry only opens the chain and writes no duration.
                        if (LastBtrEntryMemPos != -1)
                        {
                            // The change since the previous entry, minus the manual corrections in
                            // between. For example, 5000 - 1000 - 500 = 3500 seconds. A negative
                            // part is not written.
                            int btr = (int)(act_btr_rtc - LastBtrEntryBtrValue - LastBtrEntryBtrDiff);
                            int eff = (int)(act_btr_eff - LastBtrEntryEffValue - LastBtrEntryEffDiff);

                            // If only one part is negative, the other part is still written
                            // through its own adapter method.
                            if ((btr >= 0) && (eff >= 0))
                                Dx.taDxLog.SetDurationWithEff(btr, null, eff, daOrderRow.ModulID, LastBtrEntryMemPos, LastBtrEntryDate);
                            else if (btr >= 0)
                                Dx.taDxLog.SetDuration(btr, null, daOrderRow.ModulID, LastBtrEntryMemPos, LastBtrEntryDate);
                            else if (eff >= 0)
                                Dx.taDxLog.SetDurationEff(eff, daOrderRow.ModulID, LastBtrEntryMemPos, LastBtrEntryDate);
                        }

                        // This entry becomes the base for the next one, and its correction totals
                        // start again from 0 below.
                        LastBtrEntryMemPos = RowMemPos;
                        LastBtrEntryDate = RowDate;
                        LastBtrEntryBtrValue = act_btr_rtc;
                        LastBtrEntryEffValue = act_btr_eff;
                    }
                    else
                    {
                        // Without raw data the chain breaks. The next entry has no previous value
                        // to compare with, and a warning is logged.
                        LastBtrEntryMemPos = -1;
                        LastBtrEntryDate = new DateTime(0);
                        LastBtrEntryBtrValue = -1L;
                        LastBtrEntryEffValue = -1L;
                        Derror.AddAutoActionLog(ErrorLogTypes.Warning, DriverInterfaceGuid, daOrderRow.ModulID, ErrorLogSources.DatabaseDrivers,
                            ErrorLogErrorType.LogRawDataMissing);
                    }
                    LastBtrEntryBtrDiff = 0;
                    LastBtrEntryEffDiff = 0;

                    break;

                case LogActions.GarageModeOn:
                    if (LastGarageOnMemPos != -1)
                    { SetLastDurationUnknown(LastGarageOnDate, ref LastGarageOnMemPos); }
                    if (LastGarageOffMemPos != -1)
                    { SetLastDuration(LastGarageOffDate, ref LastGarageOffMemPos, RowDate); }

                    LastGarageOnMemPos = RowMemPos;
                    LastGarageOnDate = RowDate;
                    Guid UserGuid = Guid.Empty;
                    Guid? UserRef = null;
                    // The user who switched garage mode comes from the next entry, but only if it
                    // lies within one second after this one. Otherwise, or when the user is not
                    // found, the PC is assumed.
                    if (next != null && next.LogDate >= row.LogDate && next.LogDate <= row.LogDate.AddSeconds(1))
                    {
                        // Two special values map to the two special transponder GUIDs, as in
                        // GetUserMasterGarage. Any other value is looked up as a transponder at
                        // the next entry's time.
                        if (next.LogValue == 0x0102) // 0x0815 suche weiter
                            UserGuid = MekmGuids.Guid0815Transponder;
                        else if (next.LogValue == 0x0115) // 1.15 suche weiter
                            UserGuid = MekmGuids.Guid115Transponder;
                        else
                        {
                            UserGuid = Du.GetUserID(next.LogValue, next.LogDate, ref UserRef);
                        }

                        // An unknown transponder is recorded as the PC.
                        if (UserGuid == Guid.Empty)
                            UserGuid = MekmGuids.GuidPc;
                    }
                    else
                        UserGuid = MekmGuids.GuidPc;

                    if (ModulID != null)
                        Dx.taDxModulesState.SetLastGarageOn(RowDate, UserGuid, ModulID.Value);
                    break;
                // Garage mode off mirrors the on case. It closes the on interval, opens the off
                // interval and takes the user from the next entry in the same way.
                case LogActions.GarageModeOff:
                    if (LastGarageOffMemPos != -1)
                    { SetLastDurationUnknown(LastGarageOffDate, ref LastGarageOffMemPos); }
                    if (LastGarageOnMemPos != -1)
                    { SetLastDuration(LastGarageOnDate, ref LastGarageOnMemPos, RowDate); }

                    LastGarageOffMemPos = RowMemPos;
                    LastGarageOffDate = RowDate;
                    Guid UserGuid2 = Guid.Empty;
                    Guid? UserRef2 = null;
                    if (next != null && next.LogDate >= row.LogDate && next.LogDate <= row.LogDate.AddSeconds(1))
                    {
                        if (next.LogValue == 0x0102) // 0x0815 suche weiter
                            UserGuid2 = MekmGuids.Guid0815Transponder;
                        else if (next.LogValue == 0x0115) // 1.15 suche weiter
                            UserGuid2 = MekmGuids.Guid115Transponder;
                        else
                        {
                            UserGuid2 = Du.GetUserID(next.LogValue, next.LogDate, ref UserRef2);
                        }

                        if (UserGuid2 == Guid.Empty)
                            UserGuid2 = MekmGuids.GuidPc;
                    }
                    else
                        UserGuid2 = MekmGuids.GuidPc;

                    if (ModulID != null)
                        Dx.taDxModulesState.SetLastGarageOff(RowDate, UserGuid2, ModulID.Value);
                    break;

                // The nine alarm pairs below follow the same rule: a repeated edge leaves the
                // earlier interval with an unknown duration, and the opposite edge closes it with
                // its real one. They change no module state.
                case LogActions.BtrWarningOn:
                    if (LastBtrWarningOnMemPos != -1)
                    { SetLastDurationUnknown(LastBtrWarningOnDate, ref LastBtrWarningOnMemPos); }
                    if (LastBtrWarningOffMemPos != -1)
                    { SetLastDuration(LastBtrWarningOffDate, ref LastBtrWarningOffMemPos, RowDate); }

                    LastBtrWarningOnMemPos = RowMemPos;
                    LastBtrWarningOnDate = RowDate;
                    break;
                case LogActions.BtrWarningOff:
                    if (LastBtrWarningOffMemPos != -1)
                    { SetLastDurationUnknown(LastBtrWarningOffDate, ref LastBtrWarningOffMemPos); }
                    if (LastBtrWarningOnMemPos != -1)
                    { SetLastDuration(LastBtrWarningOnDate, ref LastBtrWarningOnMemPos, RowDate); }

                    LastBtrWarningOffMemPos = RowMemPos;
                    LastBtrWarningOffDate = RowDate;
                    break;

                case LogActions.BtrAlarmOn:
                    if (LastBtrAlarmOnMemPos != -1)
                    { SetLastDurationUnknown(LastBtrAlarmOnDate, ref LastBtrAlarmOnMemPos); }
                    if (LastBtrAlarmOffMemPos != -1)
                    { SetLastDuration(LastBtrAlarmOffDate, ref LastBtrAlarmOffMemPos, RowDate); }

                    LastBtrAlarmOnMemPos = RowMemPos;
                    LastBtrAlarmOnDate = RowDate;
                    break;
                case LogActions.BtrAlarmOff:
                    if (LastBtrAlarmOffMemPos != -1)
                    { SetLastDurationUnknown(LastBtrAlarmOffDate, ref LastBtrAlarmOffMemPos); }
                    if (LastBtrAlarmOnMemPos != -1)
                    { SetLastDuration(LastBtrAlarmOnDate, ref LastBtrAlarmOnMemPos, RowDate); }

                    LastBtrAlarmOffMemPos = RowMemPos;
                    LastBtrAlarmOffDate = RowDate;
                    break;

                case LogActions.BtrOverdueOn:
                    if (LastBtrOverdueOnMemPos != -1)
                    { SetLastDurationUnknown(LastBtrOverdueOnDate, ref LastBtrOverdueOnMemPos); }
                    if (LastBtrOverdueOffMemPos != -1)
                    { SetLastDuration(LastBtrOverdueOffDate, ref LastBtrOverdueOffMemPos, RowDate); }

                    LastBtrOverdueOnMemPos = RowMemPos;
                    LastBtrOverdueOnDate = RowDate;
                    break;
                case LogActions.BtrOverdueOff:
                    if (LastBtrOverdueOffMemPos != -1)
                    { SetLastDurationUnknown(LastBtrOverdueOffDate, ref LastBtrOverdueOffMemPos); }
                    if (LastBtrOverdueOnMemPos != -1)
                    { SetLastDuration(LastBtrOverdueOnDate, ref LastBtrOverdueOnMemPos, RowDate); }

                    LastBtrOverdueOffMemPos = RowMemPos;
                    LastBtrOverdueOffDate = RowDate;
                    break;

                case LogActions.EffWarningOn:
                    if (LastEffWarningOnMemPos != -1)
                    { SetLastDurationUnknown(LastEffWarningOnDate, ref LastEffWarningOnMemPos); }
                    if (LastEffWarningOffMemPos != -1)
                    { SetLastDuration(LastEffWarningOffDate, ref LastEffWarningOffMemPos, RowDate); }

                    LastEffWarningOnMemPos = RowMemPos;
                    LastEffWarningOnDate = RowDate;
                    break;
                case LogActions.EffWarningOff:
                    if (LastEffWarningOffMemPos != -1)
                    { SetLastDurationUnknown(LastEffWarningOffDate, ref LastEffWarningOffMemPos); }
                    if (LastEffWarningOnMemPos != -1)
                    { SetLastDuration(LastEffWarningOnDate, ref LastEffWarningOnMemPos, RowDate); }

                    LastEffWarningOffMemPos = RowMemPos;
                    LastEffWarningOffDate = RowDate;
                    break;

                case LogActions.EffAlarmOn:
                    if (LastEffAlarmOnMemPos != -1)
                    { SetLastDurationUnknown(LastEffAlarmOnDate, ref LastEffAlarmOnMemPos); }
                    if (LastEffAlarmOffMemPos != -1)
                    { SetLastDuration(LastEffAlarmOffDate, ref LastEffAlarmOffMemPos, RowDate); }

                    LastEffAlarmOnMemPos = RowMemPos;
                    LastEffAlarmOnDate = RowDate;
                    break;
                case LogActions.EffAlarmOff:
                    if (LastEffAlarmOffMemPos != -1)
                    { SetLastDurationUnknown(LastEffAlarmOffDate, ref LastEffAlarmOffMemPos); }
                    if (LastEffAlarmOnMemPos != -1)
                    { SetLastDuration(LastEffAlarmOnDate, ref LastEffAlarmOnMemPos, RowDate); }

                    LastEffAlarmOffMemPos = RowMemPos;
                    LastEffAlarmOffDate = RowDate;
                    break;

                case LogActions.EffOverdueOn:
                    if (LastEffOverdueOnMemPos != -1)
                    { SetLastDurationUnknown(LastEffOverdueOnDate, ref LastEffOverdueOnMemPos); }
                    if (LastEffOverdueOffMemPos != -1)
                    { SetLastDuration(LastEffOverdueOffDate, ref LastEffOverdueOffMemPos, RowDate); }

                    LastEffOverdueOnMemPos = RowMemPos;
                    LastEffOverdueOnDate = RowDate;
                    break;
                case LogActions.EffOverdueOff:
                    if (LastEffOverdueOffMemPos != -1)
                    { SetLastDurationUnknown(LastEffOverdueOffDate, ref LastEffOverdueOffMemPos); }
                    if (LastEffOverdueOnMemPos != -1)
                    { SetLastDuration(LastEffOverdueOnDate, ref LastEffOverdueOnMemPos, RowDate); }

                    LastEffOverdueOffMemPos = RowMemPos;
                    LastEffOverdueOffDate = RowDate;
                    break;

                case LogActions.UvvWarningOn:
                    if (LastUvvWarningOnMemPos != -1)
                    { SetLastDurationUnknown(LastUvvWarningOnDate, ref LastUvvWarningOnMemPos); }
                    if (LastUvvWarningOffMemPos != -1)
                    { SetLastDuration(LastUvvWarningOffDate, ref LastUvvWarningOffMemPos, RowDate); }

                    LastUvvWarningOnMemPos = RowMemPos;
                    LastUvvWarningOnDate = RowDate;
                    break;
                case LogActions.UvvWarningOff:
                    if (LastUvvWarningOffMemPos != -1)
                    { SetLastDurationUnknown(LastUvvWarningOffDate, ref LastUvvWarningOffMemPos); }
                    if (LastUvvWarningOnMemPos != -1)
                    { SetLastDuration(LastUvvWarningOnDate, ref LastUvvWarningOnMemPos, RowDate); }

                    LastUvvWarningOffMemPos = RowMemPos;
                    LastUvvWarningOffDate = RowDate;
                    break;

                case LogActions.UvvAlarmOn:
                    if (LastUvvAlarmOnMemPos != -1)
                    { SetLastDurationUnknown(LastUvvAlarmOnDate, ref LastUvvAlarmOnMemPos); }
                    if (LastUvvAlarmOffMemPos != -1)
                    { SetLastDuration(LastUvvAlarmOffDate, ref LastUvvAlarmOffMemPos, RowDate); }

                    LastUvvAlarmOnMemPos = RowMemPos;
                    LastUvvAlarmOnDate = RowDate;
                    break;
                case LogActions.UvvAlarmOff:
                    if (LastUvvAlarmOffMemPos != -1)
                    { SetLastDurationUnknown(LastUvvAlarmOffDate, ref LastUvvAlarmOffMemPos); }
                    if (LastUvvAlarmOnMemPos != -1)
                    { SetLastDuration(LastUvvAlarmOnDate, ref LastUvvAlarmOnMemPos, RowDate); }

                    LastUvvAlarmOffMemPos = RowMemPos;
                    LastUvvAlarmOffDate = RowDate;
                    break;

                case LogActions.UvvOverdueOn:
                    if (LastUvvOverdueOnMemPos != -1)
                    { SetLastDurationUnknown(LastUvvOverdueOnDate, ref LastUvvOverdueOnMemPos); }
                    if (LastUvvOverdueOffMemPos != -1)
                    { SetLastDuration(LastUvvOverdueOffDate, ref LastUvvOverdueOffMemPos, RowDate); }

                    LastUvvOverdueOnMemPos = RowMemPos;
                    LastUvvOverdueOnDate = RowDate;
                    break;
                case LogActions.UvvOverdueOff:
                    if (LastUvvOverdueOffMemPos != -1)
                    { SetLastDurationUnknown(LastUvvOverdueOffDate, ref LastUvvOverdueOffMemPos); }
                    if (LastUvvOverdueOnMemPos != -1)
                    { SetLastDuration(LastUvvOverdueOnDate, ref LastUvvOverdueOnMemPos, RowDate); }

                    LastUvvOverdueOffMemPos = RowMemPos;
                    LastUvvOverdueOffDate = RowDate;
                    break;
            }
        }

        /// <summary>
        /// Returns 0 when no inconsistent entry exists. Every stored log number is then at least
        /// this value, so the whole history counts.
        /// </summary>
        private long GetLastInconsistent(long LogNr)
        {
            // The query is made for this module and LogNr.
            object o = Dx.taDxLog.GetLogNrFromLastInconsistent(daOrderRow.ModulID, LogNr);
            if (o == null || o.GetType() == typeof(DBNull))
                return 0L;
            else
                return (long)o;
        }
        /// <summary>
        /// The GetLastLogAction helpers return -1 when nothing is found. That is below the 0 from
        /// GetLastInconsistent, so a missing entry never passes the "&gt;=" checks.
        /// </summary>
        private long GetLastLogAction5(long LogNr, LogActions ActionFlag1, LogActions ActionFlag2, LogActions ActionFlag3, LogActions ActionFlag4, LogActions ActionFlag5)
        {
            // The versions with four or five actions pass them as bytes, and those with one to
            // three as ints.
            object o = Dx.taDxLog.GetLogNrFromLastLogAction5(daOrderRow.ModulID, LogNr, (byte)ActionFlag1, (byte)ActionFlag2, (byte)ActionFlag3, (byte)ActionFlag4, (byte)ActionFlag5);
            if (o == null || o.GetType() == typeof(DBNull))
                return -1L;
            else
                return (long)o;
        }
        private long GetLastLogAction4(long LogNr, LogActions ActionFlag1, LogActions ActionFlag2, LogActions ActionFlag3, LogActions ActionFlag4)
        {
            object o = Dx.taDxLog.GetLogNrFromLastLogAction4(daOrderRow.ModulID, LogNr, (byte)ActionFlag1, (byte)ActionFlag2, (byte)ActionFlag3, (byte)ActionFlag4);
            if (o == null || o.GetType() == typeof(DBNull))
                return -1L;
            else
                return (long)o;
        }
        private long GetLastLogAction3(long LogNr, LogActions ActionFlag1, LogActions ActionFlag2, LogActions ActionFlag3)
        {
            object o = Dx.taDxLog.GetLogNrFromLastLogAction3(daOrderRow.ModulID, LogNr, (int)ActionFlag1, (int)ActionFlag2, (int)ActionFlag3);
            if (o == null || o.GetType() == typeof(DBNull))
                return -1L;
            else
                return (long)o;
        }
        private long GetLastLogAction2(long LogNr, LogActions ActionFlag1, LogActions ActionFlag2)
        {
            object o = Dx.taDxLog.GetLogNrFromLastLogAction2(daOrderRow.ModulID, LogNr, (int)ActionFlag1, (int)ActionFlag2);
            if (o == null || o.GetType() == typeof(DBNull))
                return -1L;
            else
                return (long)o;
        }
        private long GetLastLogAction1(long LogNr, LogActions ActionFlag1)
        {
            object o = Dx.taDxLog.GetLogNrFromLastLogAction1(daOrderRow.ModulID, LogNr, (int)ActionFlag1);
            if (o == null || o.GetType() == typeof(DBNull))
                return -1L;
            else
                return (long)o;
        }

        /// <summary>
        /// Restores the open intervals from Dx before new entries are added. Only the last relevant
        /// entry at or after the last inconsistent one is used, and only if it still has no
        /// duration. The correction totals start at zero.
        /// </summary>
        protected virtual void CalculateOldLastStates(long LogNr)
        {
            LastPowerOnEffDiff = 0;
            LastBatteryEffDiff = 0;
            LastLogInEffDiff = 0;
            LastBtrEntryBtrDiff = 0;
            LastBtrEntryEffDiff = 0;
            LastElektrolytEffDiff = 0;
            LastLoadOffEffDiff = 0;
            LastLoadOnEffDiff = 0;

            DxLogRow row;
            long LastInconsistentActionLogNr = GetLastInconsistent(LogNr);
            // This is -1 when no power entry exists. No power check below can then pass, because
            // the last inconsistent number is at least 0.
            long PowerLogNr = GetLastLogAction3(LogNr, LogActions.PowerEntry, LogActions.PowerExit, LogActions.Init);
            // Entries are compared by log number. Login, event and electrolyte intervals are
            // restored only if they started after the last power entry, because a power change
            // ends them.
            if (PowerLogNr >= LastInconsistentActionLogNr)
            {
                row = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, PowerLogNr);
                // Only an entry whose duration is still null is an open interval. An entry that is
                // already closed leaves the fields at -1.
                if (row != null && row.IsDurationNull())
                {
                    if (row.LogAction == (byte)LogActions.PowerEntry)
                    {
                        // When this is called right after ResetConsistent, as SaveLog does, the
                        // field is -1 and the reset below is skipped.
                        if (LastPowerOnMemPos != -1)
                        {
                            LastPowerOff_ForBtrEntries = null;
                        }
                        LastPowerOnMemPos = row.MemPos;
                        LastLongPowerAlarmOn = LastPowerOn = row.LogTime;

                        // The effective start value is restored only when the entry expects an
                        // effective duration. Every later effective correction up to LogNr is
                        // added on top.
                        if (F15 && row.RawData != null && row.RawData.Length >= 16 && !row.IsDurationEffNull())
                        {
                            LastPowerOnEff = (((row.RawData[3] << 8) + row.RawData[2]) << 8) + row.RawData[1];
                            foreach (DxLogRow batrow in Dx.taDxLog.GetDataBetweenByLogAction1(daOrderRow.ModulID, row.LogNr, LogNr, (byte)LogActions.EffCorrection).Rows)
                            {
                                if (batrow.RawData != null && batrow.RawData.Length >= 16)
                                {
                                    long BatRtc = Hybrid.ArrayToRuntime(batrow.RawData, 1);
                                    long BatEff = Hybrid.ArrayToRuntime(batrow.RawData, 6);
                                    // Each correction adds its effective value minus its runtime
                                    // value, for example 1200 - 1000 = 200 seconds. Corrections
                                    // after a power-on also count for the battery total.
                                    LastPowerOnEffDiff += BatEff - BatRtc;
                                    LastBatteryEffDiff += BatEff - BatRtc;
                                }
                            }
                        }
                        else
                            LastPowerOnEff = -1;
                    }
                    else
                    {
                        // PowerExit or Init is the latest, so the power-off interval is still
                        // open.
                        LastPowerOff_ForBtrEntries = row.LogTime;
                        LastPowerOffMemPos = row.MemPos;
                        LastPowerOff = row.LogTime;
                    }
                }
            }

            long BatLogNr = GetLastLogAction1(LogNr, LogActions.LockLatched);
            // The battery interval is restored whatever the power entries did, since only
            // LockLatched opens it.
            if (BatLogNr >= LastInconsistentActionLogNr)
            {
                row = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, BatLogNr);
                if (row != null && row.IsDurationNull())
                {
                    LastBatteryMemPos = row.MemPos;
                    LastBattery = row.LogTime;
                    if (F15 && row.RawData != null && row.RawData.Length >= 16 && !row.IsDurationEffNull())
                    {
                        LastBatteryEff = (((row.RawData[3] << 8) + row.RawData[2]) << 8) + row.RawData[1];
                        foreach (DxLogRow batrow in Dx.taDxLog.GetDataBetweenByLogAction1(daOrderRow.ModulID, row.LogNr, LogNr, (byte)LogActions.EffCorrection).Rows)
                        {
                            if (batrow.RawData != null && batrow.RawData.Length >= 16)
                            {
                                long BatRtc = Hybrid.ArrayToRuntime(batrow.RawData, 1);
                                long BatEff = Hybrid.ArrayToRuntime(batrow.RawData, 6);
                                LastBatteryEffDiff += BatEff - BatRtc;
                            }
                        }
                    }
                    else
                        LastBatteryEff = -1;
                }
            }

            long LoginLogNr = GetLastLogAction3(LogNr, LogActions.LockAuth, LogActions.LockAuthStart, LogActions.SeatExit);
            if (LoginLogNr >= LastInconsistentActionLogNr)
            {
                row = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, LoginLogNr);
                if (row != null && row.IsDurationNull())
                {
                    if (row.LogAction == (byte)LogActions.LockAuth)
                    {
                        // A login counts only when it came after the last power entry, because a
                        // later power entry would have closed it. A missing power entry is -1,
                        // which lets any login pass.
                        if (LoginLogNr > PowerLogNr)
                        {
                            LastLogInMemPos = row.MemPos;
                            LastLongLogInAlarm = LastLogIn = row.LogTime;

                            if (F15 && row.RawData != null && row.RawData.Length >= 16 && !row.IsDurationEffNull())
                            {
                                LastLogInEff = (((row.RawData[3] << 8) + row.RawData[2]) << 8) + row.RawData[1];
                                foreach (DxLogRow batrow in Dx.taDxLog.GetDataBetweenByLogAction1(daOrderRow.ModulID, row.LogNr, LogNr, (byte)LogActions.EffCorrection).Rows)
                                {
                                    if (batrow.RawData != null && batrow.RawData.Length >= 16)
                                    {
                                        long BatRtc = Hybrid.ArrayToRuntime(batrow.RawData, 1);
                                        long BatEff = Hybrid.ArrayToRuntime(batrow.RawData, 6);
                                        LastLogInEffDiff += BatEff - BatRtc;
                                    }
                                }
                            }
                            else
                                LastLogInEff = -1;
                        }
                    }
                    else
                    {
                        // LockAuthStart or SeatExit opens the logoff interval, with no power
                        // check.
                        LastLogOffMemPos = row.MemPos;
                        LastLogOff = row.LogTime;
                    }
                }
            }

            long ElkroLogNr = GetLastLogAction5(LogNr, LogActions.CrashCalibration, LogActions.CrashCalibrationAs, LogActions.ElektrolytUserReset, LogActions.ElektrolytOff, LogActions.ElektrolytOn);
            if (ElkroLogNr >= LastInconsistentActionLogNr)
            {
                row = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, ElkroLogNr);
                if (row != null && row.IsDurationNull())
                {
                    // CrashCalibration, ElektrolytUserReset and ElektrolytOff close the interval,
                    // so only the two opening actions are restored.
                    if (row.LogAction == (byte)LogActions.CrashCalibrationAs || row.LogAction == (byte)LogActions.ElektrolytOn)
                    {
                        if (ElkroLogNr > PowerLogNr)
                        {
                            LastElektrolytOnMemPos = row.MemPos;
                            LastElektrolytOn = row.LogTime;

                            if (F15 && row.RawData != null && row.RawData.Length >= 16 && !row.IsDurationEffNull())
                            {
                                LastElektrolytEff = (((row.RawData[3] << 8) + row.RawData[2]) << 8) + row.RawData[1];
                                foreach (DxLogRow batrow in Dx.taDxLog.GetDataBetweenByLogAction1(daOrderRow.ModulID, row.LogNr, LogNr, (byte)LogActions.EffCorrection).Rows)
                                {
                                    if (batrow.RawData != null && batrow.RawData.Length >= 16)
                                    {
                                        long BatRtc = Hybrid.ArrayToRuntime(batrow.RawData, 1);
                                        long BatEff = Hybrid.ArrayToRuntime(batrow.RawData, 6);
                                        LastElektrolytEffDiff += BatEff - BatRtc;
                                    }
                                }
                            }
                            else
                                LastElektrolytEff = -1;
                        }
                    }
                }
            }

            long Event1LogNr = GetLastLogAction2(LogNr, LogActions.Event1LowHigh, LogActions.Event1HighLow);
            if (Event1LogNr >= LastInconsistentActionLogNr)
            {
                row = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, Event1LogNr);
                if (row != null && row.IsDurationNull())
                {
                    if (row.LogAction == (byte)LogActions.Event1LowHigh)
                    {
                        // An event "on" interval must also start after the last login or logout,
                        // since those end it in SetLastDurationAndLastState.
                        if (Event1LogNr > PowerLogNr && Event1LogNr > LoginLogNr)
                        {
                            LastEvent1OnMemPos = row.MemPos;
                            LastEvent1On = row.LogTime;
                        }
                    }
                    else
                    {
                        // A falling edge restores the "off" interval with no order check.
                        LastEvent1OffMemPos = row.MemPos;
                        LastEvent1Off = row.LogTime;
                    }
                }
            }

            long Event2LogNr = GetLastLogAction2(LogNr, LogActions.Event2LowHigh, LogActions.Event2HighLow);
            if (Event2LogNr >= LastInconsistentActionLogNr)
            {
                row = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, Event2LogNr);
                if (row != null && row.IsDurationNull())
                {
                    if (row.LogAction == (byte)LogActions.Event2LowHigh)
                    {
                        if (Event2LogNr > PowerLogNr && Event2LogNr > LoginLogNr)
                        {
                            LastEvent2OnMemPos = row.MemPos;
                            LastEvent2On = row.LogTime;
                        }
                    }
                    else
                    {
                        LastEvent2OffMemPos = row.MemPos;
                        LastEvent2Off = row.LogTime;
                    }
                }
            }

            long EventUsedLogNr = GetLastLogAction2(LogNr, LogActions.CrashResetAsOld, LogActions.MasterLoginExitAs);
            if (EventUsedLogNr >= LastInconsistentActionLogNr)
            {
                row = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, EventUsedLogNr);
                if (row != null && row.IsDurationNull())
                {
                    if (row.LogAction == (byte)LogActions.CrashResetAsOld)
                    {
                        if (EventUsedLogNr > PowerLogNr && EventUsedLogNr > LoginLogNr)
                        {
                            LastEventUsedOnMemPos = row.MemPos;
                            LastEventUsedOn = row.LogTime;
                        }
                    }
                    else
                    {
                        LastEventUsedOffMemPos = row.MemPos;
                        LastEventUsedOff = row.LogTime;
                    }
                }
            }

            long LoadLogNr = GetLastLogAction5(LogNr, LogActions.LoadSensorOn, LogActions.LoadSensorOff, LogActions.PowerEntry, LogActions.PowerExit, LogActions.Init);
            // Power entries are part of this query, so a load interval counts only if no power
            // change came after it.
            if (LoadLogNr >= LastInconsistentActionLogNr && LoadLogNr > PowerLogNr)
            {
                row = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, LoadLogNr);
                if (row != null && row.IsDurationNull())
                {
                    if (row.LogAction == (byte)LogActions.LoadSensorOn)
                    {
                        LastLoadOnMemPos = row.MemPos;
                        LastLoadOn = row.LogTime;
                        if (row.RawData != null && row.RawData.Length >= 16)
                        {
                            LastLoadOnEff = (((row.RawData[3] << 8) + row.RawData[2]) << 8) + row.RawData[1];
                            foreach (DxLogRow batrow in Dx.taDxLog.GetDataBetweenByLogAction1(daOrderRow.ModulID, row.LogNr, LogNr, (byte)LogActions.EffCorrection).Rows)
                            {
                                if (batrow.RawData != null && batrow.RawData.Length >= 16)
                                {
                                    long BatRtc = Hybrid.ArrayToRuntime(batrow.RawData, 1);
                                    long BatEff = Hybrid.ArrayToRuntime(batrow.RawData, 6);
                                    LastLoadOnEffDiff += BatEff - BatRtc;
                                }
                            }
                        }
                        else
                            LastLoadOnEff = -1;
                    }
                    else if (row.LogAction == (byte)LogActions.LoadSensorOff)
                    {
                        LastLoadOffMemPos = row.MemPos;
                        LastLoadOff = row.LogTime;
                        if (row.RawData != null && row.RawData.Length >= 16)
                        {
                            LastLoadOffEff = (((row.RawData[3] << 8) + row.RawData[2]) << 8) + row.RawData[1];
                            foreach (DxLogRow batrow in Dx.taDxLog.GetDataBetweenByLogAction1(daOrderRow.ModulID, row.LogNr, LogNr, (byte)LogActions.EffCorrection).Rows)
                            {
                                if (batrow.RawData != null && batrow.RawData.Length >= 16)
                                {
                                    long BatRtc = Hybrid.ArrayToRuntime(batrow.RawData, 1);
                                    long BatEff = Hybrid.ArrayToRuntime(batrow.RawData, 6);
                                    LastLoadOffEffDiff += BatEff - BatRtc;
                                }
                            }

                        }
                        else
                            LastLoadOffEff = -1;
                    }
                }
            }

            // Garage intervals are restored without regard to power and login entries.
            long GarageLogNr = GetLastLogAction2(LogNr, LogActions.GarageModeOn, LogActions.GarageModeOff);
            if (GarageLogNr >= LastInconsistentActionLogNr)
            {
                row = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, GarageLogNr);
                if (row != null && row.IsDurationNull())
                {
                    if (row.LogAction == (byte)LogActions.GarageModeOn)
                    {
                        LastGarageOnMemPos = row.MemPos;
                        LastGarageOnDate = row.LogTime;
                    }
                    else
                    {
                        LastGarageOffMemPos = row.MemPos;
                        LastGarageOffDate = row.LogTime;
                    }
                }
            }

            // Each alarm pair is restored by the same helper, with the same inconsistency limit.
            CalculateOldAlarmPosDate(LogNr, LastInconsistentActionLogNr, LogActions.BtrWarningOn, LogActions.BtrWarningOff,
                ref LastBtrWarningOnMemPos, ref LastBtrWarningOffMemPos, ref LastBtrWarningOnDate, ref LastBtrWarningOffDate);
            CalculateOldAlarmPosDate(LogNr, LastInconsistentActionLogNr, LogActions.BtrAlarmOn, LogActions.BtrAlarmOff,
                ref LastBtrAlarmOnMemPos, ref LastBtrAlarmOffMemPos, ref LastBtrAlarmOnDate, ref LastBtrAlarmOffDate);
            CalculateOldAlarmPosDate(LogNr, LastInconsistentActionLogNr, LogActions.BtrOverdueOn, LogActions.BtrOverdueOff,
                ref LastBtrOverdueOnMemPos, ref LastBtrOverdueOffMemPos, ref LastBtrOverdueOnDate, ref LastBtrOverdueOffDate);
            CalculateOldAlarmPosDate(LogNr, LastInconsistentActionLogNr, LogActions.EffWarningOn, LogActions.EffWarningOff,
                ref LastEffWarningOnMemPos, ref LastEffWarningOffMemPos, ref LastEffWarningOnDate, ref LastEffWarningOffDate);
            CalculateOldAlarmPosDate(LogNr, LastInconsistentActionLogNr, LogActions.EffAlarmOn, LogActions.EffAlarmOff,
                ref LastEffAlarmOnMemPos, ref LastEffAlarmOffMemPos, ref LastEffAlarmOnDate, ref LastEffAlarmOffDate);
            CalculateOldAlarmPosDate(LogNr, LastInconsistentActionLogNr, LogActions.EffOverdueOn, LogActions.EffOverdueOff,
                ref LastEffOverdueOnMemPos, ref LastEffOverdueOffMemPos, ref LastEffOverdueOnDate, ref LastEffOverdueOffDate);
            CalculateOldAlarmPosDate(LogNr, LastInconsistentActionLogNr, LogActions.UvvWarningOn, LogActions.UvvWarningOff,
                ref LastUvvWarningOnMemPos, ref LastUvvWarningOffMemPos, ref LastUvvWarningOnDate, ref LastUvvWarningOffDate);
            CalculateOldAlarmPosDate(LogNr, LastInconsistentActionLogNr, LogActions.UvvAlarmOn, LogActions.UvvAlarmOff,
                ref LastUvvAlarmOnMemPos, ref LastUvvAlarmOffMemPos, ref LastUvvAlarmOnDate, ref LastUvvAlarmOffDate);
            CalculateOldAlarmPosDate(LogNr, LastInconsistentActionLogNr, LogActions.UvvOverdueOn, LogActions.UvvOverdueOff,
                ref LastUvvOverdueOnMemPos, ref LastUvvOverdueOffMemPos, ref LastUvvOverdueOnDate, ref LastUvvOverdueOffDate);

            long CrashLogNr = GetLastLogAction4(LogNr, LogActions.Crash, LogActions.PassiveCrash, LogActions.MasterLoginExit, LogActions.CrashRelPassiveFlashOffset);
            if (CrashLogNr >= LastInconsistentActionLogNr)
            {
                row = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, CrashLogNr);
                if (row != null && row.IsDurationNull())
                {
                    // The latest of the four actions decides: a reset opens crash-off, a flash
                    // offset opens the flash lamp, and a crash opens the crash interval.
                    if (row.LogAction == (byte)LogActions.MasterLoginExit)
                    {
                        LastCrashOffMemPos = row.MemPos;
                        LastCrashOff = row.LogTime;
                    }
                    else if (row.LogAction == (byte)LogActions.CrashRelPassiveFlashOffset)
                    {
                        LastFlashLampOnMemPos = row.MemPos;
                        LastFlashLampOn = row.LogTime;
                    }
                    else
                    {
                        LastCrashMemPos = row.MemPos;
                        LastCrash = row.LogTime;
                    }
                }
            }

            // PowerExit, Init and MasterLoginExit close the relay interval, so it is restored only
            // when a relay entry is the latest of the four.
            long LastCrashRelLogNr = GetLastLogAction4(LogNr, LogActions.CrashRelPassive, LogActions.PowerExit, LogActions.Init, LogActions.MasterLoginExit);
            if (LastCrashRelLogNr >= LastInconsistentActionLogNr)
            {
                row = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, LastCrashRelLogNr);
                if (row != null && row.IsDurationNull())
                {
                    if (row.LogAction == (byte)LogActions.CrashRelPassive)
                    {
                        LastCrashRelaisOnMemPos = row.MemPos;
                        LastCrashRelaisOn = row.LogTime;
                    }
                }
            }

            long BtrEntryLogNr = GetLastLogAction2(LogNr, LogActions.BtrEntryNextDay, LogActions.BtrEntry);
            if (BtrEntryLogNr >= LastInconsistentActionLogNr)
            {
                row = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, BtrEntryLogNr);
                // Unlike the other intervals, the operating-hour entry is restored even when its
                // duration is already set, since each entry is always compared with the one before
                // it.
                if (row != null)
                {
                    long act_btr_rtc = Hybrid.ArrayToRuntime(row.RawData, 1);
                    long act_btr_eff = Hybrid.ArrayToRuntime(row.RawData, 6);

                    LastBtrEntryMemPos = row.MemPos;
                    LastBtrEntryDate = row.LogTime;
                    LastBtrEntryBtrValue = act_btr_rtc;
                    LastBtrEntryEffValue = act_btr_eff;

                    // Corrections between the entry and LogNr are added to the two totals
                    // according to their action.
                    foreach (DxLogRow batrow in Dx.taDxLog.GetDataBetweenByLogAction2(daOrderRow.ModulID, row.LogNr, LogNr, (byte)LogActions.BtrCorrection, (byte)LogActions.EffCorrection).Rows)
                    {
                        if (batrow.RawData != null && batrow.RawData.Length >= 16)
                        {
                            long BatRtc = Hybrid.ArrayToRuntime(batrow.RawData, 1);
                            long BatEff = Hybrid.ArrayToRuntime(batrow.RawData, 6);
                            if (batrow.LogAction == (byte)LogActions.BtrCorrection)
                                LastBtrEntryBtrDiff += BatEff - BatRtc;
                            else if (batrow.LogAction == (byte)LogActions.EffCorrection)
                                LastBtrEntryEffDiff += BatEff - BatRtc;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Restores the last open "on" or "off" interval of one alarm pair.
        /// </summary>
        private void CalculateOldAlarmPosDate(long LogNr, long LastInconsistentActionLogNr, LogActions LogActionOn, LogActions LogActionOff,
            ref int MemPosOn, ref int MemPosOff, ref DateTime LogTimeOn, ref DateTime LogTimeOff)
        {
            long LogActionOnOffLogNr = GetLastLogAction2(LogNr, LogActionOn, LogActionOff);
            // A -1 from GetLastLogAction2 never passes, so both fields keep their values when the
            // pair never occurred.
            if (LogActionOnOffLogNr >= LastInconsistentActionLogNr)
            {
                DxLogRow row = Dx.GetDxLogRowHybridOnly(daOrderRow.ModulID, LogActionOnOffLogNr);
                if (row != null && row.IsDurationNull())
                {
                    if (row.LogAction == (byte)LogActionOn)
                    {
                        MemPosOn = row.MemPos;
                        LogTimeOn = row.LogTime;
                    }
                    else
                    {
                        MemPosOff = row.MemPos;
                        LogTimeOff = row.LogTime;
                    }
                }
            }
        }
        #endregion
        #endregion


        /// <summary>
        /// Guesses the crash state from the first entries of the new log, using a login followed by
        /// the next decisive entry. It returns Unknown if nothing settles it.
        /// </summary>
        private ActualCrashStateType TryCalculateCrashStateFromNextTwoEntries(DaMixedLogDataTable daLogTable)
        {
            if (D62)
                return ActualCrashStateType.V62;

            // Relay mode without lock-on-crash gets no guess here. GetAction reconstructs its
            // state from the stored log instead.
            if ((Crash2RelaisMode) && (!LockWithCrash))
                return ActualCrashStateType.Unknown;

            if (daLogTable.Rows.Count > 0)
            {
                int LockAuthStartIndex = -1;

                // The first loop stops at the first login (SeatEntry). Crash, crash-reset and
                // logout entries before it settle the state at once.
                for (int i = 0; (i < daLogTable.Rows.Count) && (LockAuthStartIndex == -1); i++)
                {
                    DaMixedLogRow rowCurrent = (DaMixedLogRow)daLogTable.DefaultView[i].Row;
                    LogSubActions? subAction = null;
                    // This overload takes no pre-init flag. Raw0 is used for an entry without raw
                    // data.
                    switch (Hybrid.GetSpecialAction(ref subAction, rowCurrent.LogValue, (rowCurrent.IsLogRawNull() ? Raw0 : rowCurrent.LogRaw), HybridTypeVersion, LoadSensorEventMode))
                    {
                        case LogActions.CrashResetStart:
                            return ActualCrashStateType.NoCrash;
                        case LogActions.CrashReset:
                            return ActualCrashStateType.Unknown;
                        case LogActions.Crash:
                        case LogActions.PassiveCrash:
                            return ActualCrashStateType.Unknown;
                        case LogActions.SeatExit:
                            return ActualCrashStateType.NoCrash;
                        case LogActions.SeatEntry:
                            LockAuthStartIndex = i;
                            break;
                    }
                }

                if (LockAuthStartIndex == -1)
                    return ActualCrashStateType.Unknown;

                // After the login, another login or a passive crash leaves the state Unknown. A
                // logout, an active crash or a crash-reset start means no crash was active at the
                // login.
                for (int i = LockAuthStartIndex + 1; i < daLogTable.Rows.Count; i++)
                {
                    DaMixedLogRow rowFollow = (DaMixedLogRow)daLogTable.DefaultView[i].Row;
                    LogSubActions? subAction = null;
                    switch (Hybrid.GetSpecialAction(ref subAction, rowFollow.LogValue, (rowFollow.IsLogRawNull() ? Raw0 : rowFollow.LogRaw), HybridTypeVersion, LoadSensorEventMode))
                    {
                        case LogActions.SeatEntry:
                            return ActualCrashStateType.Unknown;
                        case LogActions.SeatExit:
                            return ActualCrashStateType.NoCrash;
                        case LogActions.Crash:
                            return ActualCrashStateType.NoCrash;
                        case LogActions.PassiveCrash:
                            return ActualCrashStateType.Unknown;
                        case LogActions.CrashResetStart:
                            return ActualCrashStateType.NoCrash;
                    }
                }
            }
            return ActualCrashStateType.Unknown;
        }

        /// <summary>
        /// Builds a log number from a date as ticks since Globals.NullDate. An implausible date is
        /// replaced by the next date if that one is plausible. A date later than the next one is
        /// kept only if it is still before the entry after that.
        /// </summary>
        private long MakeNewPlausibleLogNr(DateTime date, DateTime next, DateTime next2)
        {
            // With no next entry, the date is used as it is.
            if (next == Globals.NullDate)
                return date.Ticks - Globals.NullDate.Ticks;

            // A date is plausible from 2007 up to two days after the current UTC time.
            if (date < minPlausibleDate || date > DateTime.UtcNow.AddDays(2))
            {
                if (next > minPlausibleDate && next < DateTime.UtcNow.AddDays(2))
                    return next.Ticks - Globals.NullDate.Ticks;

                // If the next date is not plausible either, the implausible date is still used.
                return date.Ticks - Globals.NullDate.Ticks;
            }

            // Example: with dates 10:05, then 10:00, then 10:10, the first is later than the next
            // but before the one after, so it is kept. With 10:15 first, the next date 10:00 is
            // used instead.
            if (date > next && next2 != Globals.NullDate)
            {
                if (date < next2)
                    return date.Ticks - Globals.NullDate.Ticks;
                return next.Ticks - Globals.NullDate.Ticks;
            }

            // The result is in ticks, so the numbers of a new chain follow the time order of its
            // entries.
            return date.Ticks - Globals.NullDate.Ticks;
        }

        /// <summary>
        /// Closes all tracked intervals (MemPos -1) and clears their dates and counters. Used when
        /// the log chain is broken.
        /// </summary>
        private void ResetConsistent()
        {
            LastPowerOff_ForBtrEntries = null;
            LastPowerOnMemPos = -1;
            LastPowerOffMemPos = -1;
            LastBatteryMemPos = -1;
            LastLogInMemPos = -1;
            LastLogOffMemPos = -1;
            LastCrashMemPos = -1;
            LastCrashOffMemPos = -1;
            LastFlashLampOnMemPos = -1;
            LastCrashRelaisOnMemPos = -1;
            LastEvent1OnMemPos = -1;
            LastEvent1OffMemPos = -1;
            LastEvent2OnMemPos = -1;
            LastEvent2OffMemPos = -1;
            LastEventUsedOnMemPos = -1;
            LastEventUsedOffMemPos = -1;
            LastLoadOnMemPos = -1;
            LastLoadOffMemPos = -1;
            LastBtrEntryMemPos = -1;
            LastBtrWarningOnMemPos = -1;
            LastBtrAlarmOnMemPos = -1;
            LastBtrOverdueOnMemPos = -1;
            LastEffWarningOnMemPos = -1;
            LastEffAlarmOnMemPos = -1;
            LastEffOverdueOnMemPos = -1;
            LastUvvWarningOnMemPos = -1;
            LastUvvAlarmOnMemPos = -1;
            LastUvvOverdueOnMemPos = -1;
            LastBtrWarningOffMemPos = -1;
            LastBtrAlarmOffMemPos = -1;
            LastBtrOverdueOffMemPos = -1;
            LastEffWarningOffMemPos = -1;
            LastEffAlarmOffMemPos = -1;
            LastEffOverdueOffMemPos = -1;
            LastUvvWarningOffMemPos = -1;
            LastUvvAlarmOffMemPos = -1;
            LastUvvOverdueOffMemPos = -1;

            LastGarageOnMemPos = -1;
            LastGarageOffMemPos = -1;

            // Effective counters go back to -1 (unknown start) and their correction totals to 0,
            // so no later duration can use values from before the break.
            LastElektrolytEff = -1;
            LastElektrolytEffDiff = 0;
            LastElektrolytOn = DateTime0;
            LastElektrolytOnMemPos = -1;
            LastPowerOn = DateTime0;
            LastLongPowerAlarmOn = DateTime0;
            LastPowerOnEff = -1;
            LastPowerOnEffDiff = 0;
            LastPowerOff = DateTime0;
            LastBattery = DateTime0;
            LastBatteryEff = -1;
            LastBatteryEffDiff = 0;
            LastLogIn = DateTime0;
            LastLongLogInAlarm = DateTime0;
            LastLogInEff = -1;
            LastLogOff = DateTime0;
            LastCrash = DateTime0;
            LastCrashOff = DateTime0;
            LastFlashLampOn = DateTime0;
            LastCrashRelaisOn = DateTime0;
            LastEvent1On = DateTime0;
            LastEvent1Off = DateTime0;
            LastEvent2On = DateTime0;
            LastEvent2Off = DateTime0;
            LastEventUsedOn = DateTime0;
            LastEventUsedOff = DateTime0;
            LastLoadOn = DateTime0;
            LastLoadOff = DateTime0;
            LastLoadOnEff = -1;
            LastLoadOnEffDiff = 0;
            LastLoadOffEff = -1;
            LastLoadOffEffDiff = 0;
            LastBtrEntryBtrValue = -1L;
            LastBtrEntryEffValue = -1L;
            LastBtrEntryBtrDiff = 0;
            LastBtrEntryEffDiff = 0;
            LastBtrEntryDate = DateTime0;
            LastBtrWarningOnDate = DateTime0;
            LastBtrAlarmOnDate = DateTime0;
            LastBtrOverdueOnDate = DateTime0;
            LastEffWarningOnDate = DateTime0;
            LastEffAlarmOnDate = DateTime0;
            LastEffOverdueOnDate = DateTime0;
            LastUvvWarningOnDate = DateTime0;
            LastUvvAlarmOnDate = DateTime0;
            LastUvvOverdueOnDate = DateTime0;
            LastBtrWarningOffDate = DateTime0;
            LastBtrAlarmOffDate = DateTime0;
            LastBtrOverdueOffDate = DateTime0;
            LastEffWarningOffDate = DateTime0;
            LastEffAlarmOffDate = DateTime0;
            LastEffOverdueOffDate = DateTime0;
            LastUvvWarningOffDate = DateTime0;
            LastUvvAlarmOffDate = DateTime0;
            LastUvvOverdueOffDate = DateTime0;
            LastGarageOnDate = DateTime0;
            LastGarageOffDate = DateTime0;
        }

        /// <summary>
        /// Compares a stored entry and a new entry at the same position against their neighbours to
        /// decide which date is wrong. If the next entry in Dx and in the import do not agree, it
        /// returns Unknown.
        /// </summary>
        private TestSingleDateWrongResults TestSingleWrongDate(Guid ModulID, long LogNr, DateTime prevLogTime, DxLogRow oldDxLog, DaMixedLogRow row, DaMixedLogRow nextDaRow)
        {
            // Without a module or a previous time there is nothing to compare against.
            if (ModulID == Guid.Empty || prevLogTime == Globals.NullDate)
                return TestSingleDateWrongResults.Unknown;

            // The next stored entry is looked up at LogNr + 1 first, and then as the next existing
            // number.
            DxLogRow nextDxLog = Dx.GetDxLogRowHybridOnly(ModulID, LogNr + 1);
            if (nextDxLog == null)
                nextDxLog = Dx.GetNextDxLogRowHybridOnly(ModulID, LogNr);
            if (nextDxLog == null && nextDaRow == null)
                return TestSingleDateWrongResults.Unknown;
            if (nextDxLog != null && nextDaRow != null)
            {
                // Both next entries must be the same entry, with the same position and time.
                // Otherwise the neighbour is not trusted.
                if ((nextDxLog.MemPos != nextDaRow.MemPos) || (nextDxLog.LogTime != nextDaRow.LogDate))
                    return TestSingleDateWrongResults.Unknown;
            }

            DateTime nextLogTime = (nextDxLog != null ? nextDxLog.LogTime : nextDaRow.LogDate);

            // Example: previous 10:00, next 10:10, stored 11:00 and new 10:05. The stored date
            // lies outside the neighbours and the new one inside, so the stored date is wrong.
            if ((prevLogTime > oldDxLog.LogTime || oldDxLog.LogTime > nextLogTime) && (prevLogTime <= row.LogDate && row.LogDate <= nextLogTime))
                return TestSingleDateWrongResults.OldDateWrong;
            if ((prevLogTime <= oldDxLog.LogTime && oldDxLog.LogTime <= nextLogTime) && (prevLogTime > row.LogDate || row.LogDate > nextLogTime))
                return TestSingleDateWrongResults.NewDateWrong;

            return TestSingleDateWrongResults.Unknown;
        }

        /// <summary>
        /// The checks run in a fixed order. Dates before 2010 and more than one hour in the future
        /// are reported first. A step back of more than one hour is reported only when a previous
        /// time is known.
        /// </summary>
        private TestDateConsistentResults TestDateConsistent(Guid ModulID, DateTime prevLogTime, DaMixedLogRow row)
        {
            if (row.LogDate < Date2010Limit)
                return TestDateConsistentResults.Date2010;

            if (row.LogDate > DateTime.UtcNow.AddHours(1))
                return TestDateConsistentResults.Feature;

            if (ModulID == Guid.Empty || prevLogTime == Globals.NullDate)
                return TestDateConsistentResults.UnknownOK;

            // Example: with a previous time of 10:00, an entry at 08:30 gives PastTimeWorp, since
            // 09:30 is before 10:00. An entry at 09:30 does not, since 10:30 is not before 10:00.
            if (row.LogDate.AddHours(1) < prevLogTime)
                return TestDateConsistentResults.PastTimeWorp;

            return TestDateConsistentResults.UnknownOK;
        }

        /// <summary>
        /// An invalid or empty hex string gives None, because TryParse leaves 0 on failure.
        /// </summary>
        private ChannelSettingBits ParseChannelSettingBitsHex(string str)
        {
            byte x = 0;
            // Example: "2D" gives 0x2D, which is AddToMaxTeach, AndMic, AddToSum and Enable.
            // NumberStyles.HexNumber does not accept a "0x" prefix, so "0x2D" gives None.
            Byte.TryParse(str, NumberStyles.HexNumber, null, out x);
            return (ChannelSettingBits)x;
        }

        /// <summary>
        /// Reads the subclass digit for one channel. AndMic and AndVib limit it to the microphone
        /// digit (4) or vibration digit (5). The linked channel itself returns 0. A string that is
        /// too short keeps the value read so far.
        /// </summary>
        private int GetSubClass(string C, int index, ChannelSettingBits settings)
        {
            int x = 0;
            try
            {
                // A disabled channel contributes 0 before the string is read.
                if ((settings & ChannelSettingBits.Enable) == 0) return 0;
                // A non-digit character gives 0 through TryParse.
                int.TryParse(C.Substring(index, 1), out x);
                if ((settings & ChannelSettingBits.AndMic) > 0)
                {
                    if (index == 4) return 0;
                    int y = 0;
                    int.TryParse(C.Substring(4, 1), out y);
                    // Example: C = "31245000" with index 1 and AndMic gives min(1, 5) = 1.
                    x = Math.Min(x, y);
                }
                if ((settings & ChannelSettingBits.AndVib) > 0)
                {
                    if (index == 5) return 0;
                    int y = 0;
                    int.TryParse(C.Substring(5, 1), out y);
                    x = Math.Min(x, y);
                }
            }
            catch
            {
            }
            return x;
        }

        /// <summary>
        /// Merges sensor entries less than one second apart, then attaches each result to a nearby
        /// log entry or adds it as a new vibration entry.
        /// </summary>
        void PackLog(DaMixedLogDataTable daLogTable)
        {
            ChannelSettingBits sxa = ChannelSettingBits.None;
            ChannelSettingBits xa = ChannelSettingBits.None;
            ChannelSettingBits ya = ChannelSettingBits.None;
            ChannelSettingBits za = ChannelSettingBits.None;
            ChannelSettingBits ma = ChannelSettingBits.None;
            ChannelSettingBits va = ChannelSettingBits.None;

            string[] pl;
            // The mirror settings count only when their CS_Para1 has at least 24 characters.
            if (dxMirrorModulSettings == null || dxMirrorModulSettings.IsCS_Para1Null() || dxMirrorModulSettings.CS_Para1.Length < 24)
            {
                // With no usable mirror settings, the profile's CS_Para1 is used, and the built-in
                // default string if that is empty or there is no profile.
                if (dxProfilesRow == null || dxProfilesRow.CS_Para1 == "")
                    pl = "S:1;X:1;Y:1;Z:1;M:1;V:1;C1:10|10|10|10|10;C2:20|20|20|20|20;C3:30|30|30|30|30;CO:2|2|2|2|2;".Split(new char[] { ';' });
                else
                    pl = dxProfilesRow.CS_Para1.Split(new char[] { ';' });
            }
            else
                pl = dxMirrorModulSettings.CS_Para1.Split(new char[] { ';' });

            foreach (string pli in pl)
            {
                // Entries without a colon, such as the empty one after the final semicolon, are
                // ignored, as are keys other than the six channel letters.
                string[] kv = pli.Split(new char[] { ':' });
                if (kv.Length > 1)
                {
                    switch (kv[0])
                    {
                        case "S":
                            sxa = ParseChannelSettingBitsHex(kv[1]);
                            break;
                        case "X":
                            xa = ParseChannelSettingBitsHex(kv[1]);
                            break;
                        case "Y":
                            ya = ParseChannelSettingBitsHex(kv[1]);
                            break;
                        case "Z":
                            za = ParseChannelSettingBitsHex(kv[1]);
                            break;
                        case "M":
                            ma = ParseChannelSettingBitsHex(kv[1]);
                            break;
                        case "V":
                            va = ParseChannelSettingBitsHex(kv[1]);
                            break;
                    }
                }
            }

            using (DaPackedCsLogDataTable daPackedCsLogTable = Da.taDaPackedCsLog.GetData(daOrderRow.OrderID))
            {
                DaPackedCsLogRow lastrow = null;
                foreach (DaPackedCsLogRow packedrow in daPackedCsLogTable.Rows)
                {
                    // CS Stärke aus dem Detail extrahieren
                    int qv = 0;
                    // The strength is the number after "QVM:" up to the next separator. It stays 0
                    // if missing or not a number.
                    int vidx = packedrow.CSDetails.IndexOf("QVM:");
                    if (vidx >= 0)
                    {
                        // IndexOfAny returns -1 when no separator follows, and the rest of the
                        // text is then taken.
                        int vidx2 = packedrow.CSDetails.IndexOfAny(CSDetailSeparators, vidx + 4);
                        if (vidx2 > vidx)
                            int.TryParse(packedrow.CSDetails.Substring(vidx + 4, vidx2 - vidx - 4), out qv);
                        else
                            int.TryParse(packedrow.CSDetails.Substring(vidx + 4), out qv);
                    }
                    packedrow.CSValue = qv;

                    //Subklassen zusammenrechnen
                    if (!packedrow.IsCSClassMikroNull() && !packedrow.IsCSClassSensorNull())
                    {
                        // When both classes are known, a value of 0 or less means that channel did
                        // not respond, so the other channel's class is used.
                        if (packedrow.CSClassMikro <= 0)
                            packedrow.CSClass = packedrow.CSClassSensor;
                        else if (packedrow.CSClassSensor <= 0)
                            packedrow.CSClass = packedrow.CSClassMikro;
                        else
                            packedrow.CSClass = Math.Min(packedrow.CSClassMikro, packedrow.CSClassSensor);
                    }
                    else
                    {
                        // Digits 0 to 5 of the C value belong to the channels S, X, Y, Z, M and V,
                        // which is the order in which GetSubClass reads them below.
                        string C = "00000000";
                        int Cidx = packedrow.CSDetails.IndexOf("C:");
                        if (Cidx >= 0)
                        {
                            int Cidx2 = packedrow.CSDetails.IndexOfAny(CSDetailSeparators, Cidx + 2);
                            if (Cidx2 > Cidx)
                                C = packedrow.CSDetails.Substring(Cidx + 2, Cidx2 - Cidx - 2);
                            else
                                C = packedrow.CSDetails.Substring(Cidx + 2);
                            // The class is the highest subclass over the six channels.
                            int x = GetSubClass(C, 0, sxa);
                            x = Math.Max(x, GetSubClass(C, 1, xa));
                            x = Math.Max(x, GetSubClass(C, 2, ya));
                            x = Math.Max(x, GetSubClass(C, 3, za));
                            x = Math.Max(x, GetSubClass(C, 4, ma));
                            x = Math.Max(x, GetSubClass(C, 5, va));
                            if (x >= 0)
                                packedrow.CSClass = x;
                        }
                    }

                    //CS-Daten zusammenrechnen
                    if (lastrow == null)
                    {
                        lastrow = packedrow;
                    }
                    else
                    {
                        // Entries less than one second apart are merged. The one with the higher
                        // class keeps the summed count and duration, and the other one is left
                        // with count 0.
                        if ((packedrow.CSDate.Ticks - lastrow.CSDate.Ticks) < 10_000_000L) // Ticks pro Sekunde
                        {
                            // Example: entries at 10:00:00.2 with class 2 and 10:00:00.6 with
                            // class 3 are merged into the second one, and the first is left with
                            // count 0 and duration 0.
                            if (packedrow.CSClass > lastrow.CSClass)
                            {
                                packedrow.CSCount += lastrow.CSCount;
                                packedrow.CSDuration += lastrow.CSDuration;
                                if (lastrow.CSValue > packedrow.CSValue)
                                    packedrow.CSValue = lastrow.CSValue;
                                if (lastrow.CSValueQV > packedrow.CSValueQV)
                                    packedrow.CSValueQV = lastrow.CSValueQV;
                                if (lastrow.GetCSClassMikro() > packedrow.GetCSClassMikro())
                                    packedrow.CSClassMikro = lastrow.GetCSClassMikro();
                                if (lastrow.GetCSClassSensor() > packedrow.GetCSClassSensor())
                                    packedrow.CSClassSensor = lastrow.GetCSClassSensor();
                                lastrow.CSCount = 0;
                                lastrow.CSDuration = 0;
                                lastrow = packedrow;
                            }
                            else
                            {
                                // When the classes are equal, the earlier entry keeps the sums.
                                lastrow.CSCount += packedrow.CSCount;
                                lastrow.CSDuration += packedrow.CSDuration;
                                if (packedrow.CSValue > lastrow.CSValue)
                                    lastrow.CSValue = packedrow.CSValue;
                                if (packedrow.CSValueQV > lastrow.CSValueQV)
                                    lastrow.CSValueQV = packedrow.CSValueQV;
                                if (packedrow.GetCSClassMikro() > lastrow.GetCSClassMikro())
                                    lastrow.CSClassMikro = packedrow.GetCSClassMikro();
                                if (packedrow.GetCSClassSensor() > lastrow.GetCSClassSensor())
                                    lastrow.CSClassSensor = packedrow.GetCSClassSensor();
                                packedrow.CSCount = 0;
                                packedrow.CSDuration = 0;
                            }
                        }
                        else
                            lastrow = packedrow;
                    }
                }

                int i = 0;
                DaMixedLogRow lastlogrow = null;
                DaMixedLogRow currentlogrow = null;
                foreach (DaPackedCsLogRow packedrow in daPackedCsLogTable.Rows)
                {
                    // Only entries with a non-zero count remain after merging. The index i carries
                    // over between entries because both lists are in time order.
                    if (packedrow.CSCount > 0)
                    {
                        for (; i < daLogTable.Count; i++)
                        {
                            currentlogrow = (DaMixedLogRow)daLogTable.DefaultView[i].Row;
                            long difftime = currentlogrow.LogDate.Ticks - packedrow.CSDate.Ticks;

                            // An entry is attached only to log values 1 or 2 within one second
                            // that have no sensor data yet.
                            if ((currentlogrow.LogValue == 1 || currentlogrow.LogValue == 2) && (Math.Abs(difftime) <= 10_000_000L) && (currentlogrow.CSDate == 0)) // Ticks pro Sekunde
                            {
                                // CSDate is stored as whole seconds since Globals.NullDate.
                                currentlogrow.CSDate = (int)((packedrow.CSDate.Ticks - Globals.NullDate.Ticks) / 10_000_000L);
                                currentlogrow.CSDetails = packedrow.CSDetails;
                                currentlogrow.CSDuration = packedrow.CSDuration;
                                currentlogrow.CSValue = packedrow.CSValue;
                                currentlogrow.CSValueQV = packedrow.CSValueQV;
                                currentlogrow.CSClass = (byte)packedrow.CSClass;
                                currentlogrow.CSClassMikro = (byte)(packedrow.IsCSClassMikroNull() ? 0 : packedrow.CSClassMikro);
                                currentlogrow.CSClassSensor = (byte)(packedrow.IsCSClassSensorNull() ? 0 : packedrow.CSClassSensor);
                                lastlogrow = currentlogrow;
                                packedrow.CSCount = 0;
                                break;
                            }
                            else if (currentlogrow.LogDate >= packedrow.CSDate)
                            {
                                // No earlier log entry exists to take the number from, so the
                                // sensor entry is skipped.
                                if (lastlogrow == null)
                                    break;
                                // The new row takes the LogNr of the previous log entry, so the
                                // view's "LogNr DESC, LogDate" sort places it next to that entry
                                // by date. It has no raw data, log value 0 and the Vibration
                                // subaction.
                                daLogTable.AddDaMixedLogRow(lastlogrow.LogNr, (int)((packedrow.CSDate.Ticks - Globals.NullDate.Ticks) / 10_000_000L), packedrow.CSDate, 0L, Raw0, (int)LogSubActions.Vibration, (byte)packedrow.CSClass, packedrow.CSValue, packedrow.CSValueQV, packedrow.CSDuration, packedrow.CSDetails, packedrow.CSCount, (byte)(packedrow.IsCSClassMikroNull() ? 0 : packedrow.CSClassMikro), (byte)(packedrow.IsCSClassSensorNull() ? 0 : packedrow.CSClassSensor), Globals.NullDate).SetOriginalLogDateNull();
                                break;
                            }
                            lastlogrow = currentlogrow;
                        }
                        // When the log entries run out, the sensor entry is appended with the
                        // number of the last entry seen.
                        if (i >= daLogTable.Count && packedrow.CSCount > 0 && lastlogrow != null)
                        {
                            daLogTable.AddDaMixedLogRow(lastlogrow.LogNr, (int)((packedrow.CSDate.Ticks - Globals.NullDate.Ticks) / 10_000_000L), packedrow.CSDate, 0L, Raw0, (int)LogSubActions.Vibration, (byte)packedrow.CSClass, packedrow.CSValue, packedrow.CSValueQV, packedrow.CSDuration, packedrow.CSDetails, packedrow.CSCount, (byte)(packedrow.IsCSClassMikroNull() ? 0 : packedrow.CSClassMikro), (byte)(packedrow.IsCSClassSensorNull() ? 0 : packedrow.CSClassSensor), Globals.NullDate).SetOriginalLogDateNull();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The relay takes priority over the flash lamp. The result is null unless both values are
        /// known.
        /// </summary>
        private byte? GetCrashMode(bool? IsFlashLamp, bool? IsCrashRelais)
        {
            if (IsFlashLamp != null && IsCrashRelais != null)
            {
                if (IsCrashRelais.Value)
                    return 0x02;
                if (IsFlashLamp.Value)
                    return 0x01;
                return 0x00;
            }
            return null;
        }

        /// <summary>
        /// Writes one DxLog row and returns the adapter's result. SaveLog passes LastConsistent
        /// false and null for the duration, relay and alarm states.
        /// </summary>
        private int InsertNewDxLog(Guid ModulID, DaMixedLogRow row, long LogNr, bool Consistent, bool LastConsistent, short LogAction, LogSubActions? LogSubAction, int? Duration,
            Guid UserID, bool? LogRelais, bool? IsFlashLamp, bool? IsCrashRelais, int OrderID, byte? BtrAlarmState, byte? EffAlarmState, byte? UvvAlarmState, bool? GarageMode, bool expectEffDuration, byte[] Position)
        {
            string NonStandardParameters = null;
            // For a time change, the offset between the new and the original date is stored as
            // text.
            if (LogAction == (byte)(LogActions.TimeChange) && !row.IsOriginalLogDateNull())
            {
                // Example: a new date of 12:00:30 and an original of 12:00:00 give "00:00:30".
                TimeSpan ts = new TimeSpan(row.LogDate.Ticks - row.OriginalLogDate.Ticks);
                NonStandardParameters = ts.ToString();
            }
            else if (LogAction == (byte)(LogActions.PowerEntry) && !row.IsOriginalLogDateNull())
            {
                // The original date is written as text in the short date and long time formats of
                // the current culture.
                NonStandardParameters = row.OriginalLogDate.ToShortDateString() + " " + row.OriginalLogDate.ToLongTimeString();
            }
            // Sensor values are clamped to 0xFFFF through an unsigned cast, so a negative value
            // also becomes 0xFFFF. The count is clamped to 255. The effective duration starts as
            // -3 (expected) or -2 (not expected), and stays null unless F15 is set.
            return Dx.taDxLog.InsertNew(ModulID, row.MemPos, row.LogDate, LogNr, Consistent, LastConsistent, LogAction, (LogSubAction == null ? (byte?)null : (byte)(int)LogSubAction), Duration, UserID, (row.IsLogRawNull() ? Raw0 : row.LogRaw), LogRelais, GetCrashMode(IsFlashLamp, IsCrashRelais), row.CSDate, (row.IsCSValueNull() ? (short)0 : (short)(ushort)((uint)row.CSValue > 0xFFFF ? 0xFFFF : row.CSValue)), (row.IsCSValueQVNull() ? (short)0 : (short)(ushort)((uint)row.CSValueQV > 0xFFFF ? 0xFFFF : row.CSValueQV)), (row.IsCSCountNull() ? (byte)0 : (byte)(row.CSCount > 0xFF ? 0xFF : row.CSCount)), OrderID, NonStandardParameters, BtrAlarmState, EffAlarmState, UvvAlarmState, GarageMode, (!F15 ? (int?)null : (expectEffDuration ? -3 : -2)), row.GetCSClassMikro(), row.GetCSClassSensor(), null, Position);
        }

        /// <summary>
        /// Stores the operating-hour counters. Any exception is swallowed and returns false.
        /// Returns true only when the last-BTR update changed a row.
        /// </summary>
        protected virtual bool SaveBTR(bool IsSetBtr)
        {
            try
            {
                long daySeconds;
                long dayEffSeconds;

                // Each Set* value stays 0 for any slot that is not set, and is written that way in
                // the relative entries below.
                long SetRuntimeCounter = 0;
                long SetBtr1RuntimeCounter = 0;
                long SetBtr2RuntimeCounter = 0;
                long SetBtr3RuntimeCounter = 0;
                long SetBtr4RuntimeCounter = 0;
                long SetBtr5RuntimeCounter = 0;
                long SetEffectiveCounter = 0;
                long SetBtr1EffectiveCounter = 0;
                long SetBtr2EffectiveCounter = 0;
                long SetBtr3EffectiveCounter = 0;
                long SetBtr4EffectiveCounter = 0;
                long SetBtr5EffectiveCounter = 0;

                if (IsSetBtr)
                {
                    DaSetBtrRow daSetBtrTable = Da.GetSetBtrRow(OrderID);
                    // Without set values the order is handled as a plain read.
                    if (daSetBtrTable == null)
                        IsSetBtr = false;
                    else
                    {
                        SetRuntimeCounter = daSetBtrTable.SetRuntimeCounter;
                        SetEffectiveCounter = daSetBtrTable.SetEffectiveCounter;

                        // Stores the counters as they were before the set, which is the current
                        // value minus the set value. The counters are then rebased.
                        Dx.taDxBtr.InsertBtrs(ModulID, OrderID, 0x00, daStateRow.HybridTime, daStateRow.RuntimeCounter - daSetBtrTable.SetRuntimeCounter, daStateRow.EffectiveCounter - daSetBtrTable.SetEffectiveCounter);
                        // UpdateBtr1To5Relative shifts all five counters by the set values, and
                        // the history table then keeps a copy at the hybrid time.
                        Dx.taDxModulRtc.UpdateBtr1To5Relative(daSetBtrTable.SetRuntimeCounter, daSetBtrTable.SetEffectiveCounter, ModulID);
                        Dx.taDxModulRtcHist.InsertFromDxModulRtc(daStateRow.HybridTime, ModulID);
                        Dx.taDxBtr.UpdateBtrsWithCalculatedValues(ModulID, OrderID, 0x00, daStateRow.HybridTime);
                    }
                }
                if (!IsSetBtr)
                {
                    // A plain read writes one entry with the counters as reported.
                    Dx.taDxBtr.InsertBtrs(ModulID, OrderID, 0x00, daStateRow.HybridTime, daStateRow.RuntimeCounter, daStateRow.EffectiveCounter);
                    // IsSetBtr is false inside this branch, so 0x00 is always passed.
                    Dx.taDxBtr.UpdateBtrsWithCalculatedValues(ModulID, OrderID, (IsSetBtr ? (byte)0x04 : (byte)0x00), daStateRow.HybridTime);
                }
                // A module without a DxModulRtc row gets one here, plus a history copy when the
                // insert changed a row.
                object o = Dx.taDxModulRtc.CountByModulID(ModulID);
                if (o == null || o.GetType() == typeof(DBNull) || (int)o == 0)
                {
                    if (Dx.taDxModulRtc.InsertNew(ModulID) > 0)
                        Dx.taDxModulRtcHist.InsertFromDxModulRtc(daStateRow.HybridTime, ModulID);
                }

                DxModulRtcDataTable daModulRTCTable = Dx.taDxModulRtc.GetDataByModulID(ModulID);
                // Without a row a new, detached row is used, and its null checks give 0 for every
                // slot.
                DxModulRtcRow currow = (daModulRTCTable.Count > 0 ? daModulRTCTable[0] : daModulRTCTable.NewDxModulRtcRow());

                if (daStateRow.SetBtr1 >= 0)
                {
                    daySeconds = daStateRow.SetBtr1;
                    // The set values are hours and are turned into seconds: for example 10 h gives
                    // 36000 s. A negative value means that slot was not set.
                    daySeconds *= 3600;
                    dayEffSeconds = daStateRow.SetEff1;
                    dayEffSeconds *= 3600;
                    if (Dx.taDxModulRtc.SetBtr1(daStateRow.HybridTime, daStateRow.RuntimeCounter - daySeconds, daStateRow.EffectiveCounter - dayEffSeconds, ModulID) > 0)
                    {
                        SetBtr1RuntimeCounter = (currow.IsBtr1Null() ? 0 : currow.Btr1) - daStateRow.RuntimeCounter + daySeconds;
                        SetBtr1EffectiveCounter = (currow.IsEff1Null() ? 0 : currow.Eff1) - daStateRow.EffectiveCounter + dayEffSeconds;
                    }
                }
                if (daStateRow.SetBtr2 >= 0)
                {
                    daySeconds = daStateRow.SetBtr2;
                    daySeconds *= 3600;
                    dayEffSeconds = daStateRow.SetEff2;
                    dayEffSeconds *= 3600;
                    // Example: 10 h gives 36000 s. With a stored Btr2 of 100000 and a runtime
                    // counter of 500000, 36000 - 100000 + 500000 = 436000 is kept for the relative
                    // entry. Nothing is kept when the update changed no row.
                    if (Dx.taDxModulRtc.SetBtr2(daStateRow.HybridTime, daStateRow.RuntimeCounter - daySeconds, daStateRow.EffectiveCounter - dayEffSeconds, ModulID) > 0)
                    {
                        SetBtr2RuntimeCounter = daySeconds - (currow.IsBtr2Null() ? 0 : currow.Btr2) + daStateRow.RuntimeCounter;
                        SetBtr2EffectiveCounter = dayEffSeconds - (currow.IsEff2Null() ? 0 : currow.Eff2) + daStateRow.EffectiveCounter;
                    }
                }
                if (daStateRow.SetBtr3 >= 0)
                {
                    daySeconds = daStateRow.SetBtr3;
                    daySeconds *= 3600;
                    dayEffSeconds = daStateRow.SetEff3;
                    dayEffSeconds *= 3600;
                    if (Dx.taDxModulRtc.SetBtr3(daStateRow.HybridTime, daStateRow.RuntimeCounter - daySeconds, daStateRow.EffectiveCounter - dayEffSeconds, ModulID) > 0)
                    {
                        SetBtr3RuntimeCounter = daySeconds - (currow.IsBtr3Null() ? 0 : currow.Btr3) + daStateRow.RuntimeCounter;
                        SetBtr3EffectiveCounter = dayEffSeconds - (currow.IsEff3Null() ? 0 : currow.Eff3) + daStateRow.EffectiveCounter;
                    }
                }
                if (daStateRow.SetBtr4 >= 0)
                {
                    daySeconds = daStateRow.SetBtr4;
                    daySeconds *= 3600;
                    dayEffSeconds = daStateRow.SetEff4;
                    dayEffSeconds *= 3600;
                    if (Dx.taDxModulRtc.SetBtr4(daStateRow.HybridTime, daStateRow.RuntimeCounter - daySeconds, daStateRow.EffectiveCounter - dayEffSeconds, ModulID) > 0)
                    {
                        SetBtr4RuntimeCounter = daySeconds - (currow.IsBtr4Null() ? 0 : currow.Btr4) + daStateRow.RuntimeCounter;
                        SetBtr4EffectiveCounter = dayEffSeconds - (currow.IsEff4Null() ? 0 : currow.Eff4) + daStateRow.EffectiveCounter;
                    }
                }
                if (daStateRow.SetBtr5 >= 0)
                {
                    daySeconds = daStateRow.SetBtr5;
                    daySeconds *= 3600;
                    dayEffSeconds = daStateRow.SetEff5;
                    dayEffSeconds *= 3600;
                    if (Dx.taDxModulRtc.SetBtr5(daStateRow.HybridTime, daStateRow.RuntimeCounter - daySeconds, daStateRow.EffectiveCounter - dayEffSeconds, ModulID) > 0)
                    {
                        SetBtr5RuntimeCounter = daySeconds - (currow.IsBtr5Null() ? 0 : currow.Btr5) + daStateRow.RuntimeCounter;
                        SetBtr5EffectiveCounter = dayEffSeconds - (currow.IsEff5Null() ? 0 : currow.Eff5) + daStateRow.EffectiveCounter;
                    }
                }
                // The relative and recalculated entries are written only when a counter set or at
                // least one slot was done.
                if ((IsSetBtr) || (daStateRow.SetBtr1 >= 0) || (daStateRow.SetBtr2 >= 0) || (daStateRow.SetBtr3 >= 0) || (daStateRow.SetBtr4 >= 0) || (daStateRow.SetBtr5 >= 0))
                {
                    // The relative and the recalculated entries get timestamps 100 ms and 200 ms
                    // after the hybrid time. This keeps them in order after the plain reading.
                    Dx.taDxBtr.InsertRelAllBtrs(ModulID, OrderID, 0x20, daStateRow.HybridTime.AddMilliseconds(100),
                        SetRuntimeCounter, SetEffectiveCounter,
                        0x20, SetBtr1RuntimeCounter, SetBtr1EffectiveCounter,
                        0x20, SetBtr2RuntimeCounter, SetBtr2EffectiveCounter,
                        0x20, SetBtr3RuntimeCounter, SetBtr3EffectiveCounter,
                        0x20, SetBtr4RuntimeCounter, SetBtr4EffectiveCounter,
                        0x20, SetBtr5RuntimeCounter, SetBtr5EffectiveCounter);

                    DateTime CalculateBefore = daStateRow.HybridTime.AddMilliseconds(200);
                    Dx.taDxBtr.InsertBtrs(ModulID, OrderID, (IsSetBtr ? (byte)0x04 : (byte)0x00), CalculateBefore, daStateRow.RuntimeCounter, daStateRow.EffectiveCounter);
                    Dx.taDxModulRtcHist.InsertFromDxModulRtc(CalculateBefore, ModulID);
                    Dx.taDxBtr.UpdateBtrsWithCalculatedValues(ModulID, OrderID, (IsSetBtr ? (byte)0x04 : (byte)0x00), CalculateBefore);

                    // Older entries are recalculated only for the slots that were set, or for all
                    // five after a counter set.
                    if ((daStateRow.SetBtr1 >= 0) || IsSetBtr)
                        Dx.taDxBtr.UpdateBtr1WithCalcualtedValuesForBtrTimeOlderThen(ModulID, CalculateBefore);
                    if ((daStateRow.SetBtr2 >= 0) || IsSetBtr)
                        Dx.taDxBtr.UpdateBtr2WithCalcualtedValuesForBtrTimeOlderThen(ModulID, CalculateBefore);
                    if ((daStateRow.SetBtr3 >= 0) || IsSetBtr)
                        Dx.taDxBtr.UpdateBtr3WithCalcualtedValuesForBtrTimeOlderThen(ModulID, CalculateBefore);
                    if ((daStateRow.SetBtr4 >= 0) || IsSetBtr)
                        Dx.taDxBtr.UpdateBtr4WithCalcualtedValuesForBtrTimeOlderThen(ModulID, CalculateBefore);
                    if ((daStateRow.SetBtr5 >= 0) || IsSetBtr)
                        Dx.taDxBtr.UpdateBtr5WithCalcualtedValuesForBtrTimeOlderThen(ModulID, CalculateBefore);
                }

                // The order's start time is stored as the time of the last reading.
                return (Dx.taDxModulesState.UpdateLastBTR(daOrderRow.ExecutionStartTime, daStateRow.RuntimeCounter, daStateRow.EffectiveCounter, ModulID) > 0);
            }
            catch (Exception)
            {
            }
            // Any exception ends here, and SaveBTR returns false. Writes made before the exception
            // remain.
            return false;
        }

        protected virtual void SavePos()
        { }
        /// <summary>
        /// Example: 50 users with 2 masters store 48, together with the log count and the update
        /// number. Nothing is written unless the configuration was read.
        /// </summary>
        protected virtual void SaveLogSize()
        {
            // The user count excludes the masters. It stays 0 when no users are configured.
            if (daConfigurationRow.Done)
                Dx.taDxMirrorModulSettings.XUpdateCriticalConfig((daConfigurationRow.UserCount > 0 ? daConfigurationRow.UserCount - daUpdateRow.MasterCount : 0), daConfigurationRow.LogCount, daOrderRow.ModulID, daUpdateRow.UpdateNr);
        }
        protected virtual void SaveConfig()
        {
            // All values come from the configuration row. A nullable column passes null, and
            // SmartLockV2Cfg passes 0 when it is empty.
            if (daConfigurationRow.Done)
            {
                Dx.taDxMirrorModulSettings.XUpdateConfig(daConfigurationRow.PassiveCrash, daConfigurationRow.UseClock, daConfigurationRow.LockWithCrash, daConfigurationRow.LoginWithoutSeat, daConfigurationRow.RelaisMode, daConfigurationRow.RelaisTime, daConfigurationRow.DM_T1, daConfigurationRow.DM_T2, daConfigurationRow.DM_T3, daConfigurationRow.DM_T4, daConfigurationRow.DM_T5, (daConfigurationRow.IsEv1LogModeNull() ? (byte?)null : daConfigurationRow.Ev1LogMode), (daConfigurationRow.IsEv1HystOnNull() ? (byte?)null : daConfigurationRow.Ev1HystOn), (daConfigurationRow.IsEv1HystOffNull() ? (byte?)null : daConfigurationRow.Ev1HystOff), (daConfigurationRow.IsEv2LogModeNull() ? (byte?)null : daConfigurationRow.Ev2LogMode), (daConfigurationRow.IsEv2HystOnNull() ? (byte?)null : daConfigurationRow.Ev2HystOn), (daConfigurationRow.IsEv2HystOffNull() ? (byte?)null : daConfigurationRow.Ev2HystOff), daConfigurationRow.R2ActiveFlash, daConfigurationRow.R2ActiveRelais, daConfigurationRow.R2PassiveFlash, daConfigurationRow.R2PassiveRelais, (daConfigurationRow.IsUseBatteryLogNull() ? (bool?)null : daConfigurationRow.UseBatteryLog), (daConfigurationRow.IsUseBatteryReleaseNull() ? (bool?)null : daConfigurationRow.UseBatteryRelease), (daConfigurationRow.IsSmartLockV2CfgNull() ? (byte)0x00 : daConfigurationRow.SmartLockV2Cfg), (daConfigurationRow.IsCrashCV1Null() ? (byte?)null : daConfigurationRow.CrashCV1), (daConfigurationRow.IsCrashCV2Null() ? (byte?)null : daConfigurationRow.CrashCV2), (daConfigurationRow.IsCrashCV3Null() ? (byte?)null : daConfigurationRow.CrashCV3), (daConfigurationRow.IsDM_T7Null() ? (int?)null : daConfigurationRow.DM_T7), (daConfigurationRow.IsDM_T8Null() ? (int?)null : daConfigurationRow.DM_T8), (daConfigurationRow.IsDM_T9Null() ? (int?)null : daConfigurationRow.DM_T9), (daConfigurationRow.IsUseSleepModeNull() ? (bool?)null : daConfigurationRow.UseSleepMode), (daConfigurationRow.IsGPSTickNull() ? (int?)null : daConfigurationRow.GPSTick), (daConfigurationRow.IsHeartbeatNull() ? (int?)null : daConfigurationRow.Heartbeat), (daConfigurationRow.IsVDIModeNull() ? (bool?)null : daConfigurationRow.VDIMode), (daConfigurationRow.IsVDISeatNull() ? (byte?)null : daConfigurationRow.VDISeat), (daConfigurationRow.IsBattery1Null() ? (long?)null : daConfigurationRow.Battery1), (daConfigurationRow.IsBattery2Null() ? (long?)null : daConfigurationRow.Battery2), (daConfigurationRow.IsBattery3Null() ? (long?)null : daConfigurationRow.Battery3), (daConfigurationRow.IsLoadSensorNull() ? (long?)null : daConfigurationRow.LoadSensor), (daConfigurationRow.IsLoadSensorThresholdNull() ? (short?)null : daConfigurationRow.LoadSensorThreshold), (daConfigurationRow.IsEventD5Null() ? (byte?)null : daConfigurationRow.EventD5), (daConfigurationRow.IsMEK_KonfigByte1Null() ? (byte?)null : daConfigurationRow.MEK_KonfigByte1), (daConfigurationRow.IsEvUsedLogModeNull() ? (byte?)null : daConfigurationRow.EvUsedLogMode), daOrderRow.ModulID, daUpdateRow.UpdateNr);
                // T6 has its own update and is written only when present.
                if (!daConfigurationRow.IsDM_T6Null())
                    Dx.taDxMirrorModulSettings.XUpdateConfigT6(daConfigurationRow.DM_T6, daOrderRow.ModulID, daUpdateRow.UpdateNr);
                // Turning the battery log off clears the last battery user.
                if (!daConfigurationRow.IsUseBatteryLogNull() && daConfigurationRow.UseBatteryLog == false)
                    Dx.taDxModulesState.SetLastBattery(Guid.Empty, daOrderRow.ModulID, daStateRow.HybridTime);

                // Only serial connections clear the changed flag.
                switch ((ConnectionDrivers)daOrderRow.SelectedConnection)
                {
                    case ConnectionDrivers.Direct:
                    case ConnectionDrivers.SerialPoll:
                        Dx.taDxModulesState.SetElsBlsChanged(false, daOrderRow.ModulID);
                        break;
                }
            }
        }
        protected virtual void SaveConfigCS()
        {
            // An empty text leaves the stored value unchanged. With several profile rows, a later
            // non-empty value replaces an earlier one.
            foreach (DaCsProfileRow daCSProfileRow in daCsProfilesTable.Rows)
            {
                if (daCSProfileRow.SetText != "")
                    Dx.taDxMirrorModulSettings.XUpdateConfigCSSetText(daCSProfileRow.SetText, daOrderRow.ModulID, daUpdateRow.UpdateNr);
                if (daCSProfileRow.Para1 != "")
                    Dx.taDxMirrorModulSettings.XUpdateConfigCSPara1(daCSProfileRow.Para1, daOrderRow.ModulID, daUpdateRow.UpdateNr);
                if (daCSProfileRow.Para2 != "")
                    Dx.taDxMirrorModulSettings.XUpdateConfigCSPara2(daCSProfileRow.Para2, daOrderRow.ModulID, daUpdateRow.UpdateNr);
            }
        }
        protected virtual void SaveDepartureControl()
        {
            if (daUpdateRow.Done)
            {
                // A count of 0 stores an empty string. Otherwise the format is: count; a
                // four-character language mask with * for set and - for unset; DM_T10; MEK byte;
                // then one TextNr entry per question, followed by ",Login" when Login is greater
                // than 0.
                if (daUpdateRow.DepartureControlCount == 0)
                    Dx.taDxMirrorModulSettings.XUpdateDepartureControl("", daOrderRow.ModulID, daUpdateRow.UpdateNr);
                else
                {
                    // Example: count 3, languages 5 (bits 0 and 2) and three questions give text
                    // such as "3;*-*-;30;1;12;15,2;18", where the second question has Login 2.
                    StringBuilder builder = new StringBuilder();
                    builder.Append(daUpdateRow.DepartureControlCount);
                    builder.Append(";");
                    int languages = daUpdateRow.Languages;
                    builder.Append((languages & (1 << 0)) > 0 ? "*" : "-");
                    builder.Append((languages & (1 << 1)) > 0 ? "*" : "-");
                    builder.Append((languages & (1 << 2)) > 0 ? "*" : "-");
                    builder.Append((languages & (1 << 3)) > 0 ? "*" : "-");
                    builder.Append(";");
                    builder.Append(daConfigurationRow.DM_T10);
                    builder.Append(";");
                    builder.Append(daConfigurationRow.MEK_KonfigByte1);
                    foreach (var daTLockRow in daDepartureControlTable)
                    {
                        builder.Append(";");
                        builder.Append(daTLockRow.TextNr);
                        if (daTLockRow.Login > 0)
                        {
                            builder.Append(",");
                            builder.Append(daTLockRow.Login);
                        }
                    }
                    Dx.taDxMirrorModulSettings.XUpdateDepartureControl(builder.ToString(), daOrderRow.ModulID, daUpdateRow.UpdateNr);
                }

                switch ((ConnectionDrivers)daOrderRow.SelectedConnection)
                {
                    case ConnectionDrivers.Direct:
                    case ConnectionDrivers.SerialPoll:
                        Dx.taDxModulesState.SetDepartureControlChanged(false, daOrderRow.ModulID);
                        break;
                }
            }
        }
        /// <summary>
        /// Writes the GSM settings only when the configuration row was done.
        /// </summary>
        protected virtual void SaveConfigGsm()
        {
            if (daConfigurationRow.Done)
                Dx.taDxMirrorModulSettings.XUpdateConfigGsm(daConfigurationRow.GsmPhoneHome, daConfigurationRow.GsmPermissions, daConfigurationRow.GsmCallHome, daConfigurationRow.GsmSmsHome, daOrderRow.ModulID, daUpdateRow.UpdateNr);
        }
        protected virtual void SaveConfigAlarm()
        {
            // Alarm limits are stored only when all nine values are present.
            if (daConfigurationRow.Done && !daConfigurationRow.IsUvvWarningNull() && !daConfigurationRow.IsUvvAlarmNull() && !daConfigurationRow.IsUvvOverdueNull()
                 && !daConfigurationRow.IsBtrWarningNull() && !daConfigurationRow.IsBtrAlarmNull() && !daConfigurationRow.IsBtrOverdueNull()
                 && !daConfigurationRow.IsEffWarningNull() && !daConfigurationRow.IsEffAlarmNull() && !daConfigurationRow.IsEffOverdueNull())
                Dx.taDxMirrorModulSettings.XUpdateAlarmConfig(daConfigurationRow.UvvWarning, daConfigurationRow.UvvAlarm, daConfigurationRow.UvvOverdue,
                    daConfigurationRow.BtrWarning, daConfigurationRow.BtrAlarm, daConfigurationRow.BtrOverdue,
                    daConfigurationRow.EffWarning, daConfigurationRow.EffAlarm, daConfigurationRow.EffOverdue,
                    daOrderRow.ModulID, daUpdateRow.UpdateNr);
        }
        /// <summary>
        /// Called when the alarm limits were ordered but not read. It clears the calculated alarm
        /// configuration.
        /// </summary>
        protected virtual void ClearConfigAlarm()
        {
            Dx.taDxMirrorModulSettings.ClearCalcConfigAlarm(daOrderRow.ModulID);
        }
        protected virtual void SaveUpdate()
        {
            // The cells are queried again from Da here rather than taken from daCellsTable, and
            // only cells marked done are written.
            foreach (DaCellsRow daCellsRow in Da.taDaCells.GetDataByOrderID(daOrderRow.OrderID).Rows)
            {
                if (daCellsRow.Done)
                {
                    // A cell date equal to Globals.NullDate is passed unchanged. All other dates
                    // are converted to local time.
                    if (daCellsRow.CellDate == Globals.NullDate)
                        Dx.taDxMirrorCells.XUpdateValue(daCellsRow.CellValue, Globals.NullDate, daCellsRow.CellByte, daOrderRow.ModulID, daCellsRow.CellNr, daUpdateRow.UpdateNr);
                    else
                        Dx.taDxMirrorCells.XUpdateValue(daCellsRow.CellValue, daCellsRow.CellDate.ToLocalTime(), daCellsRow.CellByte, daOrderRow.ModulID, daCellsRow.CellNr, daUpdateRow.UpdateNr);
                }
            }
            // The order's cells are deleted right away. The cleanup in ImportExecutedOrders
            // deletes by the same order again later.
            Da.taDaCells.DeleteAllCellsByOrderID(daOrderRow.OrderID);
            // The master count is written even when no cell was done.
            Dx.taDxMirrorModulSettings.XUpdateMasterCount(daUpdateRow.MasterCount, daOrderRow.ModulID, daUpdateRow.UpdateNr);
        }

        protected virtual void SaveDiagnostic()
        {
            // Expects at least one report row. Index 0 is accessed without a check.
            DaReportRow daReportRow = Da.taDaReport.GetDataByOrderID(daOrderRow.OrderID)[0];
            // The report's data type becomes the file extension.
            string filename = "Diagnosis." + daReportRow.ReportDataType;
            int uncompressed = daReportRow.ReportData.Length;
            byte[] compressed;

            using (MemoryStream ms = new MemoryStream())
            {
                // Disposing the zip stream writes the central directory, so the bytes are taken
                // only after the using block ends.
                using (ZipOutputStream zipped = new ZipOutputStream(ms))
                {
                    ZipEntry entry = new ZipEntry(filename);
                    zipped.PutNextEntry(entry);
                    zipped.Write(daReportRow.ReportData, 0, daReportRow.ReportData.Length);
                }
                compressed = ms.ToArray();
            }
            // Both the uncompressed and the compressed size are stored with the document.
            DDocuments.AddDocument(TreeTypes.ModulesTree, daOrderRow.ModulID, filename, "diagnosis", "", compressed, uncompressed, compressed.Length, MekmGuids.GuidMekm);

            // A missing report state is stored as -1.
            Dx.taDxModulesState.SetLastDiagnosis(daOrderRow.IsExecutionFinishTimeNull() ? DateTime.Now : daOrderRow.ExecutionFinishTime, (daReportRow.IsReportStateNull() ? -1 : daReportRow.ReportState), daOrderRow.ModulID);
        }

        /// <summary>
        /// Imports the log entries the order read (DaLog, with the crash-sensor entries of the
        /// order packed in by PackLog) into DxLog, the oldest first (the order numbers its entries
        /// downwards, the newest has the lowest number). The entries go on the chain of the entry
        /// the read started after (DaReadLog.LastLogEntry*) with the next log numbers; without that
        /// entry, or where another entry already holds the number, a new chain starts
        /// (MakeNewPlausibleLogNr, not consistent). An entry already in DxLog (same memory position
        /// and time) is not written again. With Overwrite (factory reset of a module prepared for
        /// the exchange) the preliminary entry at a log number with the same memory position is
        /// replaced by the entry read now, with its current date. Each entry written gets its action
        /// and user and ends the durations and module states before it
        /// (SetLastDurationAndLastState); entries not older than the module's last known entry and
        /// with a plausible date raise their crash, event and departure control alarms. The newest
        /// entry read becomes the module's last log entry. BtrOrUpdate is set when entries were
        /// written.
        /// </summary>
        protected virtual void SaveLog(ref bool BtrOrUpdate, bool Overwrite)
        {
            using (DaLogDataTable daLog = Da.taLog.GetDataByOrderID(daOrderRow.OrderID))
            using (DaMixedLogDataTable daLogTable = new DaMixedLogDataTable())
            {
                // Each staged row becomes a mixed row. A missing sensor duration falls back to the
                // microphone's duration, and any other missing value to 0.
                foreach (DaLogRow logrow in daLog)
                {
                    // The crash sensor values as LastCrashValues reads them: CSValue and
                    // CSClassMikro of the microphone, CSValueQV and CSClassSensor of the sensor.
                    DaMixedLogRow mixed = daLogTable.AddDaMixedLogRow(logrow.LogNr, logrow.MemPos, logrow.LogDate, logrow.LogValue, (logrow.IsLogRawNull() ? Raw0 : logrow.LogRaw), 0,
                        (logrow.IsCSClassNull() ? (byte)0 : logrow.CSClass),
                        (logrow.IsCSValueMikroNull() ? 0 : logrow.CSValueMikro),
                        (logrow.IsCSValueSensorNull() ? 0 : logrow.CSValueSensor),
                        (logrow.IsCSDurationSensorNull() ? (logrow.IsCSDurationMikroNull() ? 0 : logrow.CSDurationMikro) : logrow.CSDurationSensor),
                        "", 0,
                        (logrow.IsCSClassMikroNull() ? (byte)0 : logrow.CSClassMikro),
                        (logrow.IsCSClassSensorNull() ? (byte)0 : logrow.CSClassSensor),
                        Globals.NullDate);
                    mixed.SetOriginalLogDateNull();
                    // A CSDate of 0 marks the row as having no crash-sensor data yet. PackLog
                    // attaches sensor data only to rows with 0.
                    mixed.CSDate = 0;
                }
                // An order without log entries returns here, before any chain, state or module
                // update.
                if (daLogTable.Count == 0)
                    return;

                daLogTable.DefaultView.Sort = "LogNr DESC, LogDate";
                // The newest entry of the module memory (before the crash-sensor entries join).
                DaMixedLogRow newest = (DaMixedLogRow)daLogTable.DefaultView[daLogTable.DefaultView.Count - 1].Row;
                // PackLog may add vibration rows to the table, and the view keeps them in its sort
                // order.
                PackLog(daLogTable);

                List<DaMixedLogRow> rows = new List<DaMixedLogRow>();
                foreach (DataRowView view in daLogTable.DefaultView)
                    rows.Add((DaMixedLogRow)view.Row);

                // This is NullDate when the module has no last log entry, so every entry counts as
                // new.
                DateTime lastKnownTime = (dxOldModulStateRow == null || dxOldModulStateRow.IsLastLogEntryTimeNull()) ? Globals.NullDate : dxOldModulStateRow.LastLogEntryTime;
                // True when pre-init values were stored before. GetSpecialAction gets the flag by
                // ref for each entry.
                bool isPreInitFirstReadLog = dxOldModulStateRow != null && !dxOldModulStateRow.IsPreInitFirstLogTimeNull();

                // The entry the read continued from, found by the position and time the order
                // recorded.
                DxLogRow prevDxLog = (daReadLogRow == null) ? null : Dx.GetDxLogRow(ModulID, daReadLogRow.LastLogEntryPosition, daReadLogRow.LastLogEntryTime);
                long LogNr;
                bool consistent;
                ActualCrashStateType ActualCrashState;
                Guid ActualUser;
                DateTime prevLogTime;
                // All intervals are closed before restoring, so only what CalculateOldLastStates
                // finds is open.
                ResetConsistent();
                if (prevDxLog != null)
                {
                    // The stored chain continues: the first new entry gets the next number and is
                    // consistent.
                    LogNr = prevDxLog.LogNr + 1;
                    consistent = true;
                    CalculateOldLastStates(LogNr);
                    // Unknown lets GetAction reconstruct the crash state from the stored log at
                    // the first login.
                    ActualCrashState = ActualCrashStateType.Unknown;
                    ActualUser = SearchUserBackInLog(LogNr);
                    prevLogTime = prevDxLog.LogTime;
                }
                else
                {
                    // A new chain: the number comes from the first entry's date, checked against
                    // the next two.
                    LogNr = MakeNewPlausibleLogNr(rows[0].LogDate, (rows.Count > 1 ? rows[1].LogDate : Globals.NullDate), (rows.Count > 2 ? rows[2].LogDate : Globals.NullDate));
                    consistent = false;
                    // Without a stored predecessor, the crash state is guessed from the new
                    // entries themselves.
                    ActualCrashState = TryCalculateCrashStateFromNextTwoEntries(daLogTable);
                    ActualUser = Guid.Empty;
                    prevLogTime = Globals.NullDate;
                }

                LastCrashValues LastCrashValue = null;
                DaMixedLogRow lastWritten = null;
                // Set after skipped entries, so the states are rebuilt before the next entry is
                // written.
                bool recalc = false;
                // A counter passed by ref to OnModulPushCrash for all entries of this read.
                int CrashPushAdded = 0;

                for (int i = 0; i < rows.Count; i++)
                {
                    DaMixedLogRow row = rows[i];
                    DaMixedLogRow next = (i + 1 < rows.Count ? rows[i + 1] : null);

                    // An entry imported before keeps its number; the chain goes on after it, and
                    // the states are read back from the log before the next entry is written.
                    DxLogRow oldDxLog = Dx.GetDxLogRow(ModulID, row.MemPos, row.LogDate);
                    if (oldDxLog != null)
                    {
                        LogNr = oldDxLog.LogNr + 1;
                        consistent = true;
                        prevLogTime = row.LogDate;
                        recalc = true;
                        continue;
                    }

                    DxLogRow atLogNr = Dx.GetDxLogRowHybridOnly(ModulID, LogNr);
                    // The number is taken, either by the preliminary entry to be overwritten or by
                    // another chain.
                    if (atLogNr != null)
                    {
                        if (Overwrite && atLogNr.MemPos == row.MemPos)
                        {
                            // The preliminary entry gives way to the one with the current date.
                            Dx.taDxLog.DeleteWithLogNr(ModulID, atLogNr.MemPos, atLogNr.LogTime, atLogNr.LogNr);
                        }
                        else
                        {
                            // Another entry holds this number: the read does not continue that
                            // chain, so the chain written so far ends here and a new one starts.
                            if (lastWritten != null)
                                Dx.taDxLog.SetLastConsistent(true, ModulID, lastWritten.MemPos, lastWritten.LogDate);
                            DateTime next2 = (i + 2 < rows.Count ? rows[i + 2].LogDate : Globals.NullDate);
                            LogNr = MakeNewPlausibleLogNr(row.LogDate, (next == null ? Globals.NullDate : next.LogDate), next2);
                            consistent = false;
                            ResetConsistent();
                            ActualCrashState = ActualCrashStateType.Unknown;
                            ActualUser = Guid.Empty;
                            prevLogTime = Globals.NullDate;
                            recalc = false;
                        }
                    }

                    // After one or more entries that were already present, the states and the
                    // current user are read back from the stored log up to the new number.
                    if (recalc)
                    {
                        ResetConsistent();
                        CalculateOldLastStates(LogNr);
                        ActualUser = SearchUserBackInLog(LogNr);
                        recalc = false;
                    }

                    byte[] raw = (row.IsLogRawNull() ? Raw0 : row.LogRaw);
                    // Entries of 16 bytes or more carry the bytes 6 and 7 at 10 and 11 (see Hybrid.GetSpecialAction).
                    int B6 = (raw.Length >= 16 ? 10 : 6);
                    int B7 = B6 + 1;

                    // Values up to 0x1FF are the special entries of the module, the others transponders.
                    Guid UserID = Guid.Empty;
                    if (row.LogValue > 0x1FF)
                    {
                        UserID = Du.GetUserID(row.LogValue, row.LogDate);
                        if (UserID == Guid.Empty)
                            UserID = UnknownUser;
                    }

                    LogSubActions? SubAction = null;
                    LogActions Action = GetAction(ref SubAction, ref ActualCrashState, consistent, LogNr, row.LogValue, raw, UserID, ActualUser, UnknownUser, B6, B7, ref isPreInitFirstReadLog);
                    // The causer is the entry's own user for a transponder entry, and otherwise
                    // the user who is logged in.
                    Guid Causer = (UserID != Guid.Empty ? UserID : ActualUser);

                    // These actions open intervals that SetLastDurationWithEff later closes. Under
                    // F15 they start with the "expected" marker -3.
                    bool expectEffDuration = (Action == LogActions.PowerEntry || Action == LogActions.LockLatched || Action == LogActions.LockAuth
                        || Action == LogActions.ElektrolytOn || Action == LogActions.LoadSensorOn || Action == LogActions.LoadSensorOff);
                    // LastConsistent is false for every new row. Only a chain break sets it on the
                    // last row written.
                    InsertNewDxLog(ModulID, row, LogNr, consistent, false, (short)Action, SubAction, null, Causer, null, null, null, daOrderRow.OrderID,
                        null, null, null, null, expectEffDuration, null);
                    lastWritten = row;
                    BtrOrUpdate = true;

                    TestDateConsistentResults dateState = TestDateConsistent(ModulID, prevLogTime, row);
                    // An entry is new when nothing is being overwritten, it is not older than the
                    // module's last known entry, and its date is plausible. Only new entries
                    // change module state and raise alarms, and a PastTimeWorp entry still counts.
                    bool isNew = !Overwrite && row.LogDate >= lastKnownTime && dateState != TestDateConsistentResults.Date2010 && dateState != TestDateConsistentResults.Feature;

                    switch (Action)
                    {
                        case LogActions.Crash:
                        case LogActions.CrashAuth:
                        case LogActions.CrashAs:
                        case LogActions.CrashAuthAs:
                        case LogActions.PassiveCrash:
                        case LogActions.PassiveCrashAuth:
                        case LogActions.PassiveCrashAs:
                        case LogActions.PassiveCrashAuthAs:
                            // The snapshot is taken from this entry, so a later flash offset entry
                            // can report it without a search.
                            LastCrashValue = new LastCrashValues(Action, Causer, row, null);
                            break;
                    }

                    // A not-new entry passes null as the module, so only its durations are
                    // written.
                    SetLastDurationAndLastState((isNew ? (Guid?)ModulID : null), Causer, LogNr, Action, row, next, ref LastCrashValue);

                    if (isNew)
                    {
                        // The sensor values become nullable ints for the push and alarm calls,
                        // with the level and value pairs as LastCrashValues maps them.
                        int? CS3ValueQVLevel = (row.IsCSClassSensorNull() ? (int?)null : row.CSClassSensor);
                        int? CS3ValueQV = (row.IsCSValueQVNull() ? (int?)null : row.CSValueQV);
                        int? CS3ValueLevel = (row.IsCSClassMikroNull() ? (int?)null : row.CSClassMikro);
                        int? CS3Value = (row.IsCSValueNull() ? (int?)null : row.CSValue);
                        int? CS3Duration = (row.IsCSDurationNull() ? (int?)null : row.CSDuration);
                        OnModulPushCrash(daStateRow.HybridType, daStateRow.HybridVersion, ref CrashPushAdded, Action, row.LogDate, row.MemPos, Causer, CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration, null);
                        OnModulAddAlarmCrash(Action, row.LogDate, row.MemPos, Causer, CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration, null);
                        OnModulAddAlarmEvent(Action, row.LogDate, Causer);
                        OnModulUseAlarmEvent(Action);

                        switch (Action)
                        {
                            case LogActions.DepartureControl_ProtocolStored:
                            case LogActions.DepartureControl_ProtocolStored_DriveOffScreen:
                            case LogActions.DepartureControl_ProtocolStored_DriveOnScreen:
                                // The answers stand in the entries before the stored protocol.
                                Dictionary<int, int> Questions = new Dictionary<int, int>();
                                DepartureControlState State = GetDepartureControlState(LogNr, Questions);
                                if (State != DepartureControlState.Unknown)
                                    OnModulAddDepartureAlarm(State, row.LogDate, SearchDepartureControlUserBackInLog(LogNr), 0, Questions);
                                break;
                        }
                    }

                    // The logged-on user as SearchUserBackInLog finds it.
                    switch (Action)
                    {
                        case LogActions.PowerEntry:
                        case LogActions.PowerExit:
                        case LogActions.Init:
                        case LogActions.LockAuthStart:
                        case LogActions.SeatExit:
                        case LogActions.PassiveCrash:
                        case LogActions.LockAuthSuccessAs:
                        case LogActions.LockAuthFailAs:
                            ActualUser = Guid.Empty;
                            break;
                        case LogActions.LockAuth:
                        case LogActions.Crash:
                        case LogActions.CrashAs:
                        case LogActions.CrashAuthAs:
                        case LogActions.CrashReleaseAs:
                        case LogActions.CrashAuth:
                            ActualUser = Causer;
                            break;
                    }

                    // The next entry continues the chain, so it is consistent and gets the next
                    // number.
                    prevLogTime = row.LogDate;
                    consistent = true;
                    LogNr++;
                }

                // The newest entry read is where the next read of the module goes on.
                if (newest.LogDate >= lastKnownTime)
                {
                    UpdateDxModulesState("LastLogEntryTime = @Time, LastLogEntryValue = @Value, LastLogEntryPosition = @Position, LastFullLogEntryTime = @Time, LastFullLogEntryValue = @Value, LastFullLogEntryPosition = @Position, LastLogTime = @Now",
                        new SqlParameter("@Time", newest.LogDate), new SqlParameter("@Value", newest.LogValue), new SqlParameter("@Position", newest.MemPos),
                        new SqlParameter("@Now", daOrderRow.IsExecutionFinishTimeNull() ? DateTime.Now : daOrderRow.ExecutionFinishTime));
                }
            }
        }

        /// <summary>
        /// Runs an UPDATE of the module's DxModulesState row on the connection (and in the running
        /// transaction) of Dx, for the columns the state table adapter has no query for (the last
        /// log entry read, the hybrid status, the CS III teaching, the WLAN firmware). Null values
        /// are written as NULL. Returns the number of rows changed.
        /// </summary>
        private int UpdateDxModulesState(string SetColumns, params SqlParameter[] Parameters)
        {
            // SetColumns becomes part of the SQL text, so callers pass fixed column lists and put
            // every value in a parameter. When Dx.Transaction is null, the command runs outside
            // any transaction.
            using (SqlCommand cmd = new SqlCommand("UPDATE DxModulesState SET " + SetColumns + " WHERE (ModulID = @ModulID)", Dx.Connection, Dx.Transaction))
            {
                foreach (SqlParameter Parameter in Parameters)
                {
                    // An SqlParameter whose Value is null sends no value, so null is replaced by
                    // DBNull to write NULL.
                    if (Parameter.Value == null)
                        Parameter.Value = DBNull.Value;
                    cmd.Parameters.Add(Parameter);
                }
                cmd.Parameters.Add("@ModulID", SqlDbType.UniqueIdentifier).Value = ModulID;
                // The connection is opened only when it is closed, and then closed again, so a
                // connection held open by a running transaction stays open.
                bool opened = (Dx.Connection.State == ConnectionState.Closed);
                if (opened)
                    Dx.Connection.Open();
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                finally
                {
                    if (opened)
                        Dx.Connection.Close();
                }
            }
        }

        /// <summary>
        /// The CS III teaching of the module started: the state shows it as running from the time
        /// the order was done.
        /// </summary>
        protected virtual void SaveTeachStart()
        {
            UpdateDxModulesState("CS_TeachRunning = 1, CS_TeachStartTime = @Time",
                new SqlParameter("@Time", daOrderRow.IsExecutionFinishTimeNull() ? DateTime.Now : daOrderRow.ExecutionFinishTime));
        }

        /// <summary>
        /// The CS III teaching of the module ended: the state keeps the time and the profile the
        /// module learned (as the module reported it after the order).
        /// </summary>
        protected virtual void SaveTeachStop()
        {
            // ISNULL keeps the stored profile when the module reported none.
            UpdateDxModulesState("CS_TeachRunning = 0, CS_LastTeachDate = @Time, CS_LastTeachProfile = ISNULL(@Profile, CS_LastTeachProfile)",
                new SqlParameter("@Time", daOrderRow.IsExecutionFinishTimeNull() ? DateTime.Now : daOrderRow.ExecutionFinishTime),
                new SqlParameter("@Profile", SqlDbType.NVarChar, -1) { Value = (daStateRow.IsCSIII_ProfileNull() ? null : daStateRow.CSIII_Profile) });
        }

        /// <summary>
        /// The firmware of the WLAN part was written alone: the module's device version is the one
        /// it reported after the update, and no update is running any more.
        /// </summary>
        protected virtual void SaveFirmwareF_WLAN()
        {
            // ISNULL keeps each stored version column when the module reported no value for it.
            UpdateDxModulesState("DeviceVersion = ISNULL(@DeviceVersion, DeviceVersion), DeviceVersionLong = ISNULL(@DeviceVersionLong, DeviceVersionLong)",
                new SqlParameter("@DeviceVersion", SqlDbType.NVarChar, -1) { Value = daStateRow.DeviceVersion },
                new SqlParameter("@DeviceVersionLong", SqlDbType.NVarChar, -1) { Value = (daStateRow.IsDeviceVersionLongNull() ? null : daStateRow.DeviceVersionLong) });
            Dx.taDxModulesState.ClearRunningUpdate(ModulID);
        }

        /// <summary>
        /// Writes the state the module reported after the order (DaState) to DxModulesState: the
        /// module state (teaching, crash, logged on or OK from the hybrid state after the order),
        /// type, version and memory, the module clock and its difference to the PC, and the
        /// hardware state bytes. Returns true when the row was updated; any error gives false.
        /// </summary>
        protected virtual bool SaveStatus()
        {
            try
            {
                // The hybrid state after the order: 1 active crash, 2 logged on, 4 passive crash.
                ModulStateTypes State;
                // The order of the checks decides when several bits are set: teaching wins, then
                // passive crash, active crash and logged on. For example, 0x05 gives CrashPassive.
                if (!daStateRow.IsCSIII_TeachRunningNull() && daStateRow.CSIII_TeachRunning)
                    State = ModulStateTypes.TeachRunning;
                else if ((daStateRow.HybridStateAfter & 0x04) != 0)
                    State = ModulStateTypes.CrashPassive;
                else if ((daStateRow.HybridStateAfter & 0x01) != 0)
                    State = ModulStateTypes.CrashActive;
                else if ((daStateRow.HybridStateAfter & 0x02) != 0)
                    State = ModulStateTypes.LogOn;
                else
                    State = ModulStateTypes.OK;

                return UpdateDxModulesState("State = @State, LastStatusTime = @StatusTime, HybridType = @HybridType, HybridVersion = @HybridVersion, HybridMemSize = @HybridMemSize, " +
                    "LastHybridTime = @HybridTime, HybridTimeDiff = @HybridTimeDiff, HW_RepairMode = @RepairMode, HW_BatteryState = @BatteryState, HW_UvvState = @UvvState, " +
                    "HW_BtrAlarmState = @BtrAlarmState, HW_EffAlarmState = @EffAlarmState, HW_State = @HWStateD0, HW_StateD2 = @HWStateD2, HW_StateD6 = @HWStateD6, HW_StateD7 = @HWStateD7, " +
                    "HW_ActivePassive = @ActivePassive, HW_VDI = @VDI, CS_LastMessage = ISNULL(@CSMessage, CS_LastMessage)",
                    new SqlParameter("@State", (int)State),
                    new SqlParameter("@StatusTime", daOrderRow.IsExecutionFinishTimeNull() ? DateTime.Now : daOrderRow.ExecutionFinishTime),
                    new SqlParameter("@HybridType", daStateRow.HybridType),
                    new SqlParameter("@HybridVersion", daStateRow.HybridVersion),
                    new SqlParameter("@HybridMemSize", daStateRow.HybridMemSize),
                    new SqlParameter("@HybridTime", daStateRow.HybridTime),
                    new SqlParameter("@HybridTimeDiff", (daStateRow.HybridTime - daStateRow.PcTime).Ticks),
                    new SqlParameter("@RepairMode", SqlDbType.Bit) { Value = (daStateRow.IsRepairModeNull() ? (object)null : daStateRow.RepairMode) },
                    new SqlParameter("@BatteryState", SqlDbType.TinyInt) { Value = (daStateRow.IsBatteryStateNull() ? (object)null : daStateRow.BatteryState) },
                    new SqlParameter("@UvvState", SqlDbType.TinyInt) { Value = (daStateRow.IsUvvStateNull() ? (object)null : daStateRow.UvvState) },
                    new SqlParameter("@BtrAlarmState", SqlDbType.TinyInt) { Value = (daStateRow.IsBtrAlarmStateNull() ? (object)null : daStateRow.BtrAlarmState) },
                    new SqlParameter("@EffAlarmState", SqlDbType.TinyInt) { Value = (daStateRow.IsEffAlarmStateNull() ? (object)null : daStateRow.EffAlarmState) },
                    new SqlParameter("@HWStateD0", SqlDbType.TinyInt) { Value = (daStateRow.IsHWStateD0Null() ? (object)null : daStateRow.HWStateD0) },
                    new SqlParameter("@HWStateD2", SqlDbType.TinyInt) { Value = (daStateRow.IsHWStateD2Null() ? (object)null : daStateRow.HWStateD2) },
                    new SqlParameter("@HWStateD6", SqlDbType.TinyInt) { Value = (daStateRow.IsHWStateD6Null() ? (object)null : daStateRow.HWStateD6) },
                    new SqlParameter("@HWStateD7", SqlDbType.TinyInt) { Value = (daStateRow.IsHWStateD7Null() ? (object)null : daStateRow.HWStateD7) },
                    new SqlParameter("@ActivePassive", SqlDbType.TinyInt) { Value = daStateRow.ActivePassive },
                    new SqlParameter("@VDI", SqlDbType.TinyInt) { Value = (daStateRow.VDIMode ? (byte)1 : (byte)0) },
                    new SqlParameter("@CSMessage", SqlDbType.NVarChar, -1) { Value = (daStateRow.IsCSIII_MessageNull() ? null : daStateRow.CSIII_Message) }) > 0;
            }
            catch (Exception)
            {
            }
            // Any exception gives false, and Import then notifies only if the operating hours
            // changed.
            return false;
        }

        protected virtual void SaveInit()
        {
            // Bit 0x1 stores state 1. Any other init stores state 2.
            Dx.taDxModulesState.SetHybridBatUtcDate(DateTime.UtcNow, ((daOrderRow.OrderDone & 0x1) != 0 ? (byte)1 : (byte)2), ModulID);

            // Raised with 0 for the hybrid battery alarm group after the date is stored.
            OnModulAlarm(ValsaRa.ValsaRaAlarm_T.DbAlarmGroup.HybridBat, 0);

            // The database ID the module reported is stored first, and the module's last log entry
            // is cleared after it.
            Dx.taDxModulesState.SetActualDbID(daStateRow.DatabaseID, ModulID);
            Dx.taDxModulesState.ClearLastLogEntry(ModulID);
        }
        #endregion
    }
}
