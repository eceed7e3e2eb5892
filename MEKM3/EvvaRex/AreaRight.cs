/*
 * Builds one user's merged permission set from any number of rights-scope rows by OR-ing each
 * row's flag columns into the boolean properties, so a call can turn a right on but never off
 * again. Four groups of sub-rights are not fixed columns: their entries come from the alarm-name
 * arrays in MekmDatabaseSettings.DatabaseSettins, are kept in private dictionaries keyed by array
 * index, and are republished as fresh lists after every call. Combined AddDelete flags are derived
 * from the already merged Add and Delete flags, so they reflect all rows passed in so far.
 */
using ValsaRa;
using System.Collections.Generic;
using System.Linq;

namespace EvvaRex
{
    public class AreaRight
    {
        /// <summary>
        /// One named, per-index right whose value is merged across scope rows; id is built from the
        /// 1-based index, name is the configured alarm text.
        /// </summary>
        public class SubRight
        {
            public string id { get; private set; }
            public string name { get; private set; }
            /// <summary>
            /// Settable only inside the assembly so AddScopeRight can OR later rows into an entry
            /// that already exists in its dictionary.
            /// </summary>
            public bool value { get; internal set; }

            public SubRight(string id, string name, bool value)
            {
                this.id = id;
                this.name = name;
                this.value = value;
            }
        }

        #region Modules
        /// <summary>
        /// Every flag starts false and only AddScopeRight sets it, so a new instance with no rows
        /// added grants nothing.
        /// </summary>
        public bool modulesView { get; internal set; } = false;
        public bool modulesAddDelete { get; internal set; } = false;
        public bool modulesAdd { get; internal set; } = false;
        public bool modulesDelete { get; internal set; } = false;
        public bool modulesMove { get; internal set; } = false;
        public bool modulesEdit { get; internal set; } = false;
        public bool modulesEditDrivingRights { get; internal set; } = false;
        public bool modulesEditBatteryRights { get; internal set; } = false;
        public bool modulesLock { get; internal set; } = false;
        public bool modulesEditNotes { get; internal set; } = false;
        public bool modulesDocumentsView { get; internal set; } = false;
        public bool modulesDocumentsOpen { get; internal set; } = false;
        public bool modulesDocumentsAddEdit { get; internal set; } = false;
        public bool modulesDocumentsDelete { get; internal set; } = false;
        public bool modulesViewCrashRemoteTeach { get; internal set; } = false;
        public bool modulesExport { get; internal set; } = false;
        #endregion

        #region Servicecenter
        public bool serviceCallView { get; internal set; } = false;
        public bool serviceCallAdd { get; internal set; } = false;
        public bool serviceCallComplete { get; internal set; } = false;
        public bool serviceCallCompleteAll { get; internal set; } = false;
        public bool serviceCallCancel { get; internal set; } = false;
        #endregion Servicecenter

        #region Infocenter
        public bool infocenterView { get; internal set; } = false;
        public bool infocenterLastUserView { get; internal set; } = false;
        public bool infocenterLastCrashCauserView { get; internal set; } = false;
        public bool infocenterLastResetterView { get; internal set; } = false;
        public bool infocenterCreateProgramOrder { get; internal set; } = false;
        public bool infocenterModulChange { get; internal set; } = false;
        public bool infocenterCreateInfoOrder { get; internal set; } = false;
        public bool infocenterCreateStateOrder { get; internal set; } = false;
        public bool infocenterClearCrash { get; internal set; } = false;
        public bool infocenterSetBtr { get; internal set; } = false;            //Boost
        public bool infocenterSetRepairMode { get; internal set; } = false;
        public bool infocenterSetHybridBatAge { get; internal set; } = false;   //HybridBatAge

        /// <summary>
        /// Keyed by the 0-based index into the BtrAlarm name array; the same SubRight object stays
        /// in here across calls, so its value keeps accumulating.
        /// </summary>
        private Dictionary<int, SubRight> _infocenterSetBtrAlarm = new Dictionary<int, SubRight>();
        /// <summary>
        /// Replaced with a new list at the end of each AddScopeRight call, so a list read earlier
        /// does not gain entries added later, though it shares the same SubRight objects.
        /// </summary>
        public List<SubRight> infocenterSetBtrAlarm { get; internal set; } = new List<SubRight>();         //Download BTR BoosterAlarm

        private Dictionary<int, SubRight> _infocenterSetUvv = new Dictionary<int, SubRight>();
        public List<SubRight> infocenterSetUvv { get; internal set; } = new List<SubRight>();               //Download UVV ModuleAlarm
        #endregion Infocenter

        #region Commcenter
        public bool commcenterView { get; internal set; } = false;
        public bool commcenterEdit { get; internal set; } = false;
        #endregion Commcenter

        #region BatteryBoost
        public bool btrView { get; internal set; } = false;
        public bool btrDelete { get; internal set; } = false;
        public bool btrExport { get; internal set; } = false;
        public bool btrManualAdd { get; internal set; } = false;
        #endregion BatteryBoost

        #region Log
        public bool logView { get; internal set; } = false;
        public bool logTimeView { get; internal set; } = false;
        public bool logActionView { get; internal set; } = false;
        public bool logDurationView { get; internal set; } = false;
        public bool logBatteryView { get; internal set; } = false;
        public bool logUserView { get; internal set; } = false;
        public bool logPKView { get; internal set; } = false;
        public bool logEventDokuView { get; internal set; } = false;
        public bool logCommentView { get; internal set; } = false;
        public bool logCommentEdit { get; internal set; } = false;
        public bool logDelete { get; internal set; } = false;
        public bool logExport { get; internal set; } = false;
        #endregion Log

        #region Users
        public bool usersView { get; internal set; } = false;
        public bool usersAddDelete { get; internal set; } = false;
        public bool usersAdd { get; internal set; } = false;
        public bool usersDelete { get; internal set; } = false;
        public bool usersMove { get; internal set; } = false;
        public bool usersEdit { get; internal set; } = false;
        public bool usersEditTransponder { get; internal set; } = false;
        public bool usersEditMaster { get; internal set; } = false;
        public bool usersEditGarage { get; internal set; } = false;
        public bool usersEditNotes { get; internal set; } = false;
        public bool usersEditDrivingRights { get; internal set; } = false;
        public bool usersLock { get; internal set; } = false;
        /// <summary>
        /// Same keying and merge rules as _infocenterSetBtrAlarm, driven by the ExpirationDate
        /// alarm-name array.
        /// </summary>
        private Dictionary<int, SubRight> _usersEditExpiration = new Dictionary<int, SubRight>();
        public List<SubRight> usersEditExpiration { get; internal set; } = new List<SubRight>();

        public bool usersEditModulClassExpiration { get; internal set; } = false;
        public bool usersDocumentsView { get; internal set; } = false;
        public bool usersDocumentsOpen { get; internal set; } = false;
        public bool usersDocumentsAddEdit { get; internal set; } = false;
        public bool usersDocumentsDelete { get; internal set; } = false;
        public bool usersExport { get; internal set; } = false;
        #endregion Users

        #region Battery
        public bool batteryView { get; internal set; } = false;
        public bool batteryAddDelete { get; internal set; } = false;
        public bool batteryAdd { get; internal set; } = false;
        public bool batteryDelete { get; internal set; } = false;
        public bool batteryMove { get; internal set; } = false;
        public bool batteryEdit { get; internal set; } = false;
        public bool batteryEditNotes { get; internal set; } = false;
        public bool batteryEditDrivingRights { get; internal set; } = false;
        /// <summary>
        /// Same keying and merge rules as _infocenterSetBtrAlarm, driven by the
        /// BatteryExpirationDate alarm-name array.
        /// </summary>
        private Dictionary<int, SubRight> _batteryEditExpiration = new Dictionary<int, SubRight>();
        public List<SubRight> batteryEditExpiration { get; internal set; } = new List<SubRight>();

        public bool batteryDocumentsView { get; internal set; } = false;
        public bool batteryDocumentsOpen { get; internal set; } = false;
        public bool batteryDocumentsAddEdit { get; internal set; } = false;
        public bool batteryDocumentsDelete { get; internal set; } = false;
        public bool batteryExport { get; internal set; } = false;
        #endregion Battery

        #region AlarmCenter
        public bool alarmCenterView { get; internal set; } = false;
        public bool alarmCenterViewAlarmCauser { get; internal set; } = false;
        public bool alarmCenterViewResetCauser { get; internal set; } = false;
        public bool alarmCenterPopupWarning { get; internal set; } = false;
        public bool alarmCenterPopupAlarm { get; internal set; } = false;
        public bool alarmCenterPopupOverdue { get; internal set; } = false;
        public bool alarmCenterPopupCrashes { get; internal set; } = false;
        public bool alarmCenterPopupReset { get; internal set; } = false;
        public bool alarmCenterPopupChangeLimit { get; internal set; } = false;
        #endregion AlarmCenter

        #region Statistics
        public bool statisticView { get; internal set; } = false;
        public bool statisticForModules { get; internal set; } = false;
        #endregion Statistics

        #region ShiftModels
        public bool shiftmodelsView { get; internal set; } = false;
        public bool shiftmodelsAddDelete { get; internal set; } = false;
        public bool shiftmodelsAdd { get; internal set; } = false;
        public bool shiftmodelsDelete { get; internal set; } = false;
        public bool shiftmodelsEdit { get; internal set; } = false;
        #endregion ShiftModels

        /// <summary>
        /// Merges one scope row into this instance; call it once per row, in any order, since
        /// OR-merging gives the same result regardless of order.
        /// </summary>
        public void AddScopeRight(DataSetDg.DgRightsScopeViewRow Row)
        {
            // A null row leaves all flags and sub-right lists exactly as they were.
            if(null == Row)
                return;

            #region Modules
            // Any column value above zero counts as granted; once true a flag stays true even if a
            // later row holds zero.
            modulesView |= Row.ModulesView > 0;
            //modulesAddDelete filled by modulesAdd and modulesDelete
            modulesAdd |= Row.ModulesAdd > 0;
            modulesDelete |= Row.ModulesDelete > 0;
            // Evaluated after both accumulated flags, so Add from one row and Delete from a later
            // row still yield true: row 1 (Add=1, Delete=0) gives false, row 2 (Add=0, Delete=1)
            // then gives true && true.
            modulesAddDelete |= modulesAdd && modulesDelete;
            modulesMove |= Row.ModulesMove > 0;
            modulesEdit |= Row.ModulesEdit > 0;
            modulesEditDrivingRights |= Row.ModulesEditDrivingRights > 0;
            modulesEditBatteryRights |= Row.ModulesEditBatteryRights > 0;
            modulesLock |= Row.ModulesLock > 0;
            modulesEditNotes |= Row.ModulesEditNotes > 0;
            modulesDocumentsView |= Row.ModulesDocumentsView > 0;
            modulesDocumentsOpen |= Row.ModulesDocumentsOpen > 0;
            modulesDocumentsAddEdit |= Row.ModulesDocumentsAddEdit > 0;
            modulesDocumentsDelete |= Row.ModulesDocumentsDelete > 0;
            modulesViewCrashRemoteTeach |= Row.ModulesViewCrashRemoteTeach > 0;
            modulesExport |= Row.ModulesExport > 0;
            #endregion

            #region Servicecenter
            serviceCallView |= Row.ServiceCallCenterView > 0;
            serviceCallAdd |= Row.ServiceCallCenterAdd > 0;
            serviceCallComplete |= Row.ServiceCallCenterComplete > 0;
            serviceCallCompleteAll |= Row.ServiceCallCenterCompleteAll > 0;
            // The cancel flag is read from the column named ServiceCallCenterStorno.
            serviceCallCancel |= Row.ServiceCallCenterStorno > 0;
            #endregion Servicecenter

            #region Infocenter
            infocenterView |= Row.InfocenterView > 0;
            infocenterLastUserView |= Row.InfocenterLastUserView > 0;
            infocenterLastCrashCauserView |= Row.InfocenterLastCrashCauserView > 0;
            infocenterLastResetterView |= Row.InfocenterLastResetterView > 0;
            infocenterCreateProgramOrder |= Row.InfocenterCreateProgramOrder > 0;
            infocenterModulChange |= Row.InfocenterModulChange > 0;
            infocenterCreateInfoOrder |= Row.InfocenterCreateInfoOrder > 0;
            infocenterCreateStateOrder |= Row.InfocenterCreateStateOrder > 0;
            infocenterClearCrash |= Row.InfocenterClearCrash > 0;
            infocenterSetBtr |= Row.InfocenterSetBtr > 0;
            // The repair-mode flag is read from the column named InfocenterGarage.
            infocenterSetRepairMode |= Row.InfocenterGarage > 0;
            infocenterSetHybridBatAge |= Row.InfocenterSetHybridBatAge > 0;

            // The number of sub-rights follows the length of the configured name array, not a
            // fixed column count.
            for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName.Length; ++i)
            {
                string desc = MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i];
                // Blank names are skipped, so keys can have gaps: names "A", "", "C" give keys 0
                // and 2 with ids BTR1 and BTR3.
                if(string.IsNullOrWhiteSpace(desc))
                    continue;

                // Index 0 reads column InfocenterSetBtr1Alarm; the column must exist for every
                // configured non-blank name.
                string id = "InfocenterSetBtr"+ (i + 1) + "Alarm";
                SubRight r;
                // On a repeat index the stored SubRight is updated in place; otherwise a new one
                // is created from this row's value alone. The unboxing cast requires the column
                // value to be a boxed byte, or it throws.
                if (_infocenterSetBtrAlarm.TryGetValue(i, out r))
                    r.value |= ((byte)Row[id]) > 0;
                else
                    r = new SubRight("BTR" + (i+1), desc, ((byte)Row[id]) > 0);
                // Reassigning the same object is harmless for an existing entry and inserts the
                // new one otherwise.
                _infocenterSetBtrAlarm[i] = r;
            }

            // Republishes the merged entries as a new list after every row, including a row whose
            // sub-right values are all zero.
            infocenterSetBtrAlarm = _infocenterSetBtrAlarm.Values.ToList();

            for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName.Length; ++i)
            {
                string desc = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i];
                if (string.IsNullOrWhiteSpace(desc))
                    continue;

                // Unlike the BTR columns this name has no suffix: index 0 reads InfocenterSetUvv1
                // and yields id UVV1.
                string id = "InfocenterSetUvv" + (i + 1);
                SubRight r;
                if (_infocenterSetUvv.TryGetValue(i, out r))
                    r.value |= ((byte)Row[id]) > 0;
                else
                    r = new SubRight("UVV" + (i + 1), desc, ((byte)Row[id]) > 0);
                _infocenterSetUvv[i] = r;
            }

            // Rebuilt the same way as infocenterSetBtrAlarm, from the dictionary values after this
            // row is merged.
            infocenterSetUvv = _infocenterSetUvv.Values.ToList();
            #endregion Infocenter

            #region Commcenter
            commcenterView |= Row.CommcenterView > 0;
            commcenterEdit |= Row.CommcenterEdit > 0;
            #endregion Commcenter

            #region BatteryBoost
            btrView |= Row.BtrView > 0;
            btrDelete |= Row.BtrDelete > 0;
            btrExport |= Row.BtrExport > 0;
            btrManualAdd |= Row.BtrManualAdd > 0;
            #endregion BatteryBoost

            #region Log
            logView |= Row.LogView > 0;
            logTimeView |= Row.LogTimeView > 0;
            logActionView |= Row.LogActionView > 0;
            logDurationView |= Row.LogDurationView > 0;
            logBatteryView |= Row.LogBatteryView > 0;
            logUserView |= Row.LogUserView > 0;
            logPKView |= Row.LogPKView > 0;
            logEventDokuView |= Row.LogEventDokuView > 0;
            logCommentView |= Row.LogCommentView > 0;
            logCommentEdit |= Row.LogCommentEdit > 0;
            logDelete |= Row.LogDelete > 0;
            logExport |= Row.LogExport > 0;
            #endregion Log

            #region Users
            usersView |= Row.UsersView > 0;
            //usersAddDelete filled by usersAdd and usersDelete
            usersAdd |= Row.UsersAdd > 0;
            usersDelete |= Row.UsersDelete > 0;
            usersAddDelete |= usersAdd && usersDelete;
            usersMove |= Row.UsersMove > 0;
            usersEdit |= Row.UsersEdit > 0;
            usersEditTransponder |= Row.UsersEditTransponder > 0;
            usersEditMaster |= Row.UsersEditMaster > 0;
            usersEditGarage |= Row.UsersEditGarage > 0;
            usersEditNotes |= Row.UsersEditNotes > 0;
            usersEditDrivingRights |= Row.UsersEditDrivingRights > 0;
            usersLock |= Row.UsersLock > 0;

            // Driven by the ExpirationDate name array; index 2 reads column UsersEditExpiration3
            // and, if new, gets id UsersExpiration3.
            for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length; ++i)
            {
                string desc = MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i];
                if (string.IsNullOrWhiteSpace(desc))
                    continue;

                string id = "UsersEditExpiration" + (i + 1);
                SubRight r;
                if (_usersEditExpiration.TryGetValue(i, out r))
                    r.value |= ((byte)Row[id]) > 0;
                else
                    r = new SubRight("UsersExpiration" + (i + 1), desc, ((byte)Row[id]) > 0);
                _usersEditExpiration[i] = r;
            }

            // New list each call; entries already held by callers still see later value changes
            // because the SubRight objects are shared.
            usersEditExpiration = _usersEditExpiration.Values.ToList();

            usersEditModulClassExpiration |= Row.UsersEditModulClassExpiration > 0;
            usersDocumentsView |= Row.UsersDocumentsView > 0;
            usersDocumentsOpen |= Row.UsersDocumentsOpen > 0;
            usersDocumentsAddEdit |= Row.UsersDocumentsAddEdit > 0;
            usersDocumentsDelete |= Row.UsersDocumentsDelete > 0;
            usersExport |= Row.UsersExport > 0;
            #endregion Users

            #region Battery
            batteryView |= Row.BatteryView > 0;
            //batteryAddDelete filled by batteryAdd and batteryDelete
            batteryAdd |= Row.BatteryAdd > 0;
            batteryDelete |= Row.BatteryDelete > 0;
            // Same derivation as modulesAddDelete: true once both accumulated flags are true,
            // whichever rows set them.
            batteryAddDelete |= batteryAdd && batteryDelete;
            batteryMove |= Row.BatteryMove > 0;
            batteryEdit |= Row.BatteryEdit > 0;
            batteryEditNotes |= Row.BatteryEditNotes > 0;
            batteryEditDrivingRights |= Row.BatteryEditDrivingRights > 0;
            // Driven by the BatteryExpirationDate name array; index 0 reads column
            // BatteryEditExpiration1 and, if new, gets id BatteryExpiration1.
            for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName.Length; ++i)
            {
                string desc = MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[i];
                if (string.IsNullOrWhiteSpace(desc))
                    continue;

                string id = "BatteryEditExpiration" + (i + 1);
                SubRight r;
                if (_batteryEditExpiration.TryGetValue(i, out r))
                    r.value |= ((byte)Row[id]) > 0;
                else
                    r = new SubRight("BatteryExpiration" + (i + 1), desc, ((byte)Row[id]) > 0);
                _batteryEditExpiration[i] = r;
            }
            // Rebuilt from the dictionary after this row, like the other sub-right lists.
            batteryEditExpiration = _batteryEditExpiration.Values.ToList();

            batteryDocumentsView |= Row.BatteryDocumentsView > 0;
            batteryDocumentsOpen |= Row.BatteryDocumentsOpen > 0;
            batteryDocumentsAddEdit |= Row.BatteryDocumentsAddEdit > 0;
            batteryDocumentsDelete |= Row.BatteryDocumentsDelete > 0;
            batteryExport |= Row.BatteryExport > 0;
            #endregion Battery

            #region AlarmCenter
            alarmCenterView |= Row.AlarmCenterView > 0;
            alarmCenterViewAlarmCauser |= Row.AlarmCenterViewAlarmCauser > 0;
            alarmCenterViewResetCauser |= Row.AlarmCenterViewResetCauser > 0;
            alarmCenterPopupWarning |= Row.AlarmCenterPopupWarning > 0;
            alarmCenterPopupAlarm |= Row.AlarmCenterPopupAlarm > 0;
            alarmCenterPopupOverdue |= Row.AlarmCenterPopupOverdue > 0;
            alarmCenterPopupCrashes |= Row.AlarmCenterPopupCrashes > 0;
            alarmCenterPopupReset |= Row.AlarmCenterPopupReset > 0;
            alarmCenterPopupChangeLimit |= Row.AlarmCenterPopupChangeLimit > 0; 
            #endregion AlarmCenter

            #region Statistics
            statisticView |= Row.StatisticView > 0;
            statisticForModules |= Row.StatisticForModules > 0;
            #endregion Statistics

            #region ShiftModels
            shiftmodelsView |= Row.ShiftModelsView > 0;
            //shiftmodelsAddDelete filled by shiftmodelsAdd and shiftmodelsDelete
            shiftmodelsAdd |= Row.ShiftModelsAdd > 0;
            shiftmodelsDelete |= Row.ShiftModelsDelete > 0;
            // Same derivation as the other AddDelete flags, from the accumulated Add and Delete
            // values.
            shiftmodelsAddDelete |= shiftmodelsAdd && shiftmodelsDelete;
            shiftmodelsEdit |= Row.ShiftModelsEdit > 0;
            #endregion ShiftModels
        }

    }
}
