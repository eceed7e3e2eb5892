/*
 * Lets the user export the alarm center's log to a new Excel worksheet, either for a date range or
 * for open alarms only, optionally with the center's alarm group and level filters. The
 * constructor fills the controls from the caller's values; the StartTime and EndTime properties
 * turn the radio buttons and pickers back into query bounds. btnOK_Click counts the matching rows,
 * loads them in batches of 1000, and writes one sheet row per alarm. Each cell goes through
 * Format, which picks a helper by grid column. The xlApp field is shared with the cancel and
 * closing handlers, which abort Excel while it is set.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using IxleRia;
using IxleRia.SolreLin;
using IxleRia.RwDataGridView;
using MekmTranslator;
using ValsaRa;
using MekmSession;
using SynoTix;



namespace MEKM3
{
    public partial class frmCenterAlarmExportToExcel : TransForm
    {
        /// <summary>
        /// Raised while the constructor assigns picker values, so the ValueChanged handlers do not
        /// switch the radio buttons to the date options.
        /// </summary>
        bool InitRunning = false;
        private Mekm3Sql Database;
        Session session;
        /// <summary>
        /// Only assigned inside the using block in btnOK_Click, so it is disposed together with the
        /// export's SQL connection.
        /// </summary>
        private ValsaRaAlarmLogView DbAlarmLogView;
        private ctrlModulCenterAlarm ctrlCenterAlarm;
        /// <summary>
        /// Set by btnOK_Click once Excel has started. btnCancel_Click and FormClosing abort Excel
        /// only while it is non-null. On the row-limit cancel path it is still set when Close runs,
        /// so FormClosing aborts Excel there.
        /// </summary>
        private xlApplication xlApp = null;
        /// <summary>
        /// Passed to the queries only while chkUseFilter is checked. If both filter lists are null
        /// or empty, the constructor disables and unchecks that box.
        /// </summary>
        private List<Guid> AlarmGroupsFilter;
        private List<byte> AlarmLevelsFilter;
        /// <summary>
        /// Sort column name passed to every query. GetLastAlarmTimeFromDtAlarmsView also casts the
        /// last loaded row's value in this column to DateTime, so it must name a DateTime column of
        /// the view.
        /// </summary>
        private string OrderBy;
        /// <summary>
        /// Its visible, bound columns decide which columns are exported, in what order, and under
        /// which headers.
        /// </summary>
        private RwDataGridView dgv;
        /// <summary>
        /// Selects the table GetOwner uses to resolve owner IDs.
        /// </summary>
        private TreeTypes TreeType;
        /// <summary>
        /// In GetCauser, 1 replaces every causer with the data protection text and 0 shows the user
        /// name. Any other value shows the user's transponder in hex.
        /// </summary>
        byte HideAlarmCauser;


        /// <summary>
        /// Only builds and translates the UI. Database, session, the filters, the grid and
        /// ctrlCenterAlarm stay unset, and the export path reads all of them.
        /// </summary>
        public frmCenterAlarmExportToExcel()
        {
            InitializeComponent();
            Translate();
            // Uses the same key and default text as the error box captions in btnOK_Click.
            Translate("CenterAlarmExportError", "Alarmzentrale Export nach Excel");
        }


        /// <summary>
        /// Erzeugt den Dialog evtl. mit Meldungsfilter herein und zeigt zusätzlich nur offene Meldungen an.
        /// </summary>
        public frmCenterAlarmExportToExcel(Mekm3Sql Database, Session session, bool ActualAlarmsOnly, DateTime StartTime, DateTime EndTime,
                                            ctrlModulCenterAlarm ctrlCenterAlarm,
                                            List<Guid> AlarmGroupsFilter, List<byte> AlarmLevelsFilter, string OrderBy, RwDataGridView dgv, TreeTypes TreeType, byte HideAlarmCauser)
        {
            this.ctrlCenterAlarm = ctrlCenterAlarm;
            this.AlarmGroupsFilter = AlarmGroupsFilter;
            this.AlarmLevelsFilter = AlarmLevelsFilter;
            this.OrderBy = OrderBy;
            this.dgv = dgv;
            this.TreeType = TreeType;
            this.HideAlarmCauser = HideAlarmCauser;

            // Must run before any control is touched below.
            InitializeComponent();
            Translate();

            // The box is enabled and checked only when at least one of the two lists has an entry.
            chkUseFilter.Enabled = (AlarmGroupsFilter != null && AlarmGroupsFilter.Count > 0) ||
                                   (AlarmLevelsFilter != null && AlarmLevelsFilter.Count > 0);
            chkUseFilter.Checked = (AlarmGroupsFilter != null && AlarmGroupsFilter.Count > 0) ||
                                   (AlarmLevelsFilter != null && AlarmLevelsFilter.Count > 0);


            try
            {
                this.Database = Database;
                this.session = session;

                // The finally block resets the flag even if assigning a value throws, so later
                // user edits in the pickers still select the date options.
                InitRunning = true;
                // Globals.NullDate as the start means "from the beginning". The picker still gets
                // today's date as a visible default for when the user switches to a date.
                if (StartTime == Globals.NullDate)
                {
                    optStartAll.Checked = true;
                    dtpStart.SetValueBetweenMinMax(DateTime.Today);
                }
                else
                {
                    optStartDate.Checked = true;
                    dtpStart.SetValueBetweenMinMax(StartTime.Date);
                }
                // Either sentinel, Globals.MaxDate or DateTime.MaxValue, means an open end.
                if (EndTime == Globals.MaxDate || EndTime == DateTime.MaxValue)
                {
                    optEndAll.Checked = true;
                    dtpEnd.SetValueBetweenMinMax(DateTime.Today);
                }
                else
                {
                    optEndDate.Checked = true;
                    // The EndTime getter adds one day to the picker, so the constructor shows the
                    // day before the given end. An end at midnight starting day D shows D-1, and
                    // EndTime gives back midnight of D.
                    dtpEnd.SetValueBetweenMinMax(EndTime.Date.AddDays(-1));
                }
                // If this changes the check state, chkActualAlarmsOnly_CheckedChanged fires and
                // disables the date groups when the box is checked.
                chkActualAlarmsOnly.Checked = ActualAlarmsOnly;
            }
            finally
            {
                InitRunning = false;
            }
        }


        /// <summary>
        /// Liefert den Startzeitpunkt des Zeitraumes
        /// </summary>
        private DateTime StartTime
        {
            get
            {
                // The "from the beginning" option yields the Globals.NullDate sentinel instead of
                // the picker date.
                if (optStartAll.Checked)
                {
                    return Globals.NullDate;
                }
                return dtpStart.Value;
            }
        }


        /// <summary>
        /// Liefert den Endzeitpunkt des Zeitraumes
        /// </summary>
        private DateTime EndTime
        {
            get
            {
                // The "to the end" option yields the Globals.MaxDate sentinel.
                if (optEndAll.Checked)
                {
                    return Globals.MaxDate;
                }
                // The option is labelled "up to and including", so the bound is midnight after the
                // chosen day. For example, a picked day D gives the start of D+1.
                return dtpEnd.Value.AddDays(1);
            }
        }


        /// <summary>
        /// Aktiviert/deaktiviert den Zeitraum-Block
        /// </summary>
        private void chkActualAlarmsOnly_CheckedChanged(object sender, EventArgs e)
        {
            // btnOK_Click passes null start and end times when only open alarms are exported, so
            // the date range has no effect and is greyed out.
            groupStart.Enabled = !chkActualAlarmsOnly.Checked;
            groupEnd.Enabled = !chkActualAlarmsOnly.Checked;
        }


        /// <summary>
        /// Stellt den Start-Optionsschalter auf "Start ab dem" (in der Startdatum-GroupBox).
        /// </summary>
        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            // A date the user picks selects "ab dem" on its own. The InitRunning check skips this
            // while the constructor is assigning values.
            if (!InitRunning)
            {
                optStartDate.Checked = true;
            }
        }


        /// <summary>
        /// Stellt den Ende-Optionsschalter auf "Ende bis einschließlich" (in der Enddatum-GroupBox).
        /// </summary>
        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            if (!InitRunning)
            {
                optEndDate.Checked = true;
            }
        }


        /// <summary>
        /// Determines the last alarm time.
        /// </summary>
        private DateTime GetLastAlarmTimeFromDtAlarmsView(DataSetDbAlarmLogView.DbAlarmLogViewDataTable dtAlarmsView)
        {
            // Reads the OrderBy column of the last row in the DefaultView. btnOK_Click passes this
            // value to AppendBySession as the point to continue loading from. An empty table
            // returns the Globals.NullDate sentinel.
            if (dtAlarmsView.DefaultView.Count > 0)
            {
                return (DateTime)dtAlarmsView.DefaultView[dtAlarmsView.DefaultView.Count - 1][OrderBy];
            }
            return Globals.NullDate;
        }


        /// <summary>
        /// Format given parameters.
        /// </summary>
        private object Format(DataSetDbAlarmLogView.DbAlarmLogViewRow row, DataGridViewColumn col, object value)
        {
            // DateTime values are converted to local time and shown as short date plus long time.
            // A result equal to Globals.NullDate becomes an empty cell.
            if (value != null && value.GetType() == typeof(DateTime))
            {
                DateTime time = ((DateTime)value).ToLocalTime();
                if (time == Globals.NullDate)
                {
                    return "";
                }
                return time.ToShortDateString() + " " + time.ToLongTimeString();
            }
            if (value.GetType() == typeof(DBNull))
            {
                return "";
            }
            // The column is matched by Index against the alarm center's grid columns. The first
            // match decides the output, and a column matching none returns the raw value.
            if (col.Index == ctrlCenterAlarm.colAlarmProfileID.Index)
            {
                return this.GetProfile(value);
            }
            if (col.Index == ctrlCenterAlarm.colAlarmLevel.Index)
            {
                return ValsaRaAlarm_T.AlarmLevelName((DbAlarmLevel)value, row.AlarmGroup);
            }
            // Only a Guid value is replaced by the alarm type name. Any other value falls through
            // to the checks below.
            if (col.Index == ctrlCenterAlarm.colAlarmGroup.Index)
            {
                if (value != null && value.GetType() == typeof(Guid))
                {
                    return this.GetAlarmTypeName(row);
                }
            }
            // "%X" in the alarm text is replaced by the causer, formatted through a recursive call
            // with the causer column, so the causer visibility rules below also apply inside the
            // text. If the row has no causer, the placeholder is removed.
            if (col.Index == ctrlCenterAlarm.colAlarmText.Index)
            {
                string CauserText = row.IsCauserNull() ? "" : Format(row, ctrlCenterAlarm.colCauser, row.Causer).ToString();
                return value.ToString().Replace("%X", CauserText);
            }
            if (col.Index == ctrlCenterAlarm.colCauser.Index)
            {
                // The causer is shown without a per-row check when software rights are off, when
                // there is no current software user, or when that user is an admin. Otherwise
                // mayViewCauser decides per row, and a refusal yields the locked display text.
                if (!Database.Dg.SoftwareRightsActive ||
                    ctrlCenterAlarm.actualSoftwareUser == null ||
                    ctrlCenterAlarm.actualSoftwareUser.IsAdmin)
                {
                    return this.GetCauser(value);
                }
                if (ctrlCenterAlarm.mayViewCauser(row.OwnerID, (DbAlarmLevel)row.AlarmLevel, row.AlarmGroup))
                {
                    return this.GetCauser(value);
                }
                return CommonTranslations.DisplayLocked;
            }
            if (col.Index == ctrlCenterAlarm.colOwnerID.Index)
            {
                return this.GetOwner(value);
            }
            if (col.Index == ctrlCenterAlarm.colTrigger.Index)
            {
                return this.FormatTrigger(row, value);
            }
            if (col.Index == ctrlCenterAlarm.colLimit.Index)
            {
                return this.FormatLimit(row, value);
            }
            return value;
        }


        /// <summary>
        /// Determine profile.
        /// </summary>
        private string GetProfile(object objid)
        {
            // Null or DBNull gives an empty cell, and a non-Guid gives a "<<No GUID>>" marker.
            // Otherwise the profile is looked up in the in-memory dataset, and an unknown ID gives
            // an empty cell.
            if (objid == null || objid.GetType() == typeof(DBNull))
            {
                return "";
            }
            if (objid.GetType() != typeof(System.Guid))
            {
                return "<<No GUID>>";
            }
            Guid id = (Guid)objid;
            DataSetMekm3.UI_AlarmProfilesRow profile = Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(id);
            if (profile == null)
            {
                return "";
            }
            return profile.Name;
        }


        /// <summary>
        /// Returns caller(s) in case of an alarm event.
        /// </summary>
        private string GetCauser(object objid)
        {
            // The checks run in a fixed order. Empty or non-Guid values are handled first, then
            // HideAlarmCauser mode 1 masks every causer, including the two fixed system IDs below.
            // Only after that do the system IDs get their fixed texts.
            if (objid == null || objid.GetType() == typeof(DBNull))
            {
                return "";
            }
            if (objid.GetType() != typeof(Guid))
            {
                return "<<No GUID>>";
            }
            if (HideAlarmCauser == 1)
            {
                return MekmTranslator.CommonTranslations.Dataprotection;
            }
            Guid id = (Guid)objid;
            if (id == MekmGuids.GuidMekm)
            {
                return "MEKM";
            }
            if (id == MekmGuids.GuidPcMaster)
            {
                return MekmTranslator.CommonTranslations.ResetCrashBySoftware;
            }
            // Mode 0 shows the user's name. An unknown user ID gives an empty cell.
            if (HideAlarmCauser == 0)
            {
                DataSetMekm3.UsersRow user = Database.dsMekm3.Users.FindByUserID(id);
                return user?.XName ?? "";
            }
            // Any other mode shows the transponder. An unknown user or a transponder of 0 gives an
            // empty cell.
            long transponder = Database.dsMekm3.Users.FindByUserID(id)?.Transponder ?? 0;
            if (transponder == 0)
            {
                return "";
            }
            // Shown as uppercase hex padded to ten digits in brackets; for example, 255 becomes
            // "[00000000FF]".
            return "[" + transponder.ToString("X10") + "]";
        }


        /// <summary>
        /// Determines the owner.
        /// </summary>
        private string GetOwner(object objid)
        {
            if (objid == null || objid.GetType() == typeof(DBNull))
            {
                return "";
            }
            if (objid.GetType() != typeof(Guid))
            {
                return "<<No GUID>>";
            }
            Guid id = (Guid)objid;
            if (id == MekmGuids.GuidMekm)
            {
                return "MEKM";
            }
            // Module trees look the ID up in Modules. The users, battery and software-users trees
            // all look it up in Users. Any other tree type gives an empty cell.
            switch (TreeType)
            {
                case TreeTypes.ModulesTree:
                    return this.Database.dsMekm3.Modules.FindByModulID(id)?.Name ?? "";
                case TreeTypes.UsersTree:
                    return this.Database.dsMekm3.Users.FindByUserID(id)?.XName ?? "";
                case TreeTypes.BatteryTree:
                    return this.Database.dsMekm3.Users.FindByUserID(id)?.XName ?? "";
                case TreeTypes.SwUsersTree:
                    return this.Database.dsMekm3.Users.FindByUserID(id)?.XName ?? "";
                default:
                    return "";
            }
        }


        /// <summary>
        /// Determines the alarm type name.
        /// </summary>
        private string GetAlarmTypeName(DataSetDbAlarmLogView.DbAlarmLogViewRow row)
        {
            Guid tmpAlarmGroupInfoGuid;
            // The alarm group info Guid returned through the out parameter is not used.
            return this.Database.GetDbAlarmTypeName((DbAlarmLevel)row.AlarmLevel, row.AlarmGroup, row.OwnerID, out tmpAlarmGroupInfoGuid);
        }


        /// <summary>
        /// Format trigger.
        /// </summary>
        private string FormatTrigger(DataSetDbAlarmLogView.DbAlarmLogViewRow row, object Value)
        {
            try
            {
                // A value that is not an Int64 is shown as its text wrapped in "<<" and ">>".
                if (Value == null || Value.GetType() != typeof(Int64))
                {
                    return "<<" + Value.ToString() + ">>";
                }
                Int64 TriggerValue = (Int64)Value;
                Guid alarmGroup = row.AlarmGroup;
                // For these groups the trigger column stays empty.
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Crash)
                {
                    return "";
                }
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Event1)
                {
                    return "";
                }
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Event2)
                {
                    return "";
                }
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.DepartureControl)
                {
                    return "";
                }
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Elektrolyt)
                {
                    return "";
                }
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.LoadSensorBatteryCapacity)
                {
                    return "";
                }
                // For these groups the raw trigger number is shown.
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.CrashIntActive)
                {
                    return Value.ToString();
                }
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.CrashIntPassive)
                {
                    return Value.ToString();
                }
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.RelBtr || alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.RelEff)
                {
                    // The value packs two signed 32-bit halves: the low half goes to FormatBtr and
                    // the high half is the day limit. The quotient days / (limit * 864) is shown
                    // as a percentage. For example, 432000 and 10 give 432000 / 8640 = 50.0. A
                    // limit of 0 gives a double division by zero, which produces Infinity instead
                    // of an exception.
                    int days = (int)(TriggerValue & (Int64)UInt32.MaxValue);
                    int limit = (int)(TriggerValue >> 32);
                    double perc = ((double)days) / (limit * 864) ;
                    return MekmUserSettings.UserSettings.FormatBtr(days) + " / " + limit.ToString() + " " + MekmTranslator.CommonTranslations.Days + " (" + perc.ToString("0.0") + "%)";
                }
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr1 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr2 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr3 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr4 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr5 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr6 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr7 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr8 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr9 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr10)
                {
                    // The whole 64-bit value is formatted by FormatBtr.
                    return MekmUserSettings.UserSettings.FormatBtr(TriggerValue);
                }
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.HybridBat)
                {
                    // The value counts tenths of a year with a sign. For example, -25 gives "-
                    // 2.5" years and 0 gives "+ 0.0".
                    double HwYears;
                    if (TriggerValue < 0)
                    {
                        HwYears = -0.1 * TriggerValue;
                        return "- " + HwYears.ToString("0.0") + " " + MekmTranslator.CommonTranslations.Years;
                    }
                    HwYears = 0.1 * TriggerValue;
                    return "+ " + HwYears.ToString("0.0") + " " + MekmTranslator.CommonTranslations.Years;
                }
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.HwClock)
                {
                    // The sign is written as a prefix and FormatBtr receives only the magnitude.
                    if (TriggerValue < 0)
                    {
                        return "- " + MekmUserSettings.UserSettings.FormatBtr(-1L * TriggerValue);
                    }
                    return "+ " + MekmUserSettings.UserSettings.FormatBtr(TriggerValue);
                }
                // For expiration, battery exchange and UVV groups, the value is read as DateTime
                // ticks and shown in local time. A tick count outside DateTime's range throws, and
                // the catch below turns that into the cell text.
                if (ValsaRaAlarm_T.DbAlarmGroup.GetExpirationIndex(alarmGroup) >= 0)
                {
                    DateTime limitDate = new DateTime(TriggerValue).ToLocalTime();
                    return limitDate.ToShortDateString() + " " + limitDate.ToLongTimeString();
                }
                //Parameter - Batterietausch
                if (ValsaRaAlarm_T.DbAlarmGroup.GetBatExpirationIndex(alarmGroup) >= 0)
                {
                    DateTime limitDate = new DateTime(TriggerValue).ToLocalTime();
                    return limitDate.ToShortDateString() + " " + limitDate.ToLongTimeString();
                }
                //UVV-Manager
                if (ValsaRaAlarm_T.DbAlarmGroup.GetUvvIndex(alarmGroup) >= 0)
                {
                    DateTime limitDate = new DateTime(TriggerValue).ToLocalTime();
                    return limitDate.ToShortDateString() + " " + limitDate.ToLongTimeString();
                }
                // An unknown group shows the raw number wrapped in "<<" and ">>".
                return "<<" + TriggerValue.ToString() + ">>";
            }
            catch (Exception ex)
            {
                // Any failure becomes the cell text, so one bad row does not abort the export.
                return ex.Message;
            }
        }


        /// <summary>
        /// Format limit.
        /// </summary>
        private string FormatLimit(DataSetDbAlarmLogView.DbAlarmLogViewRow row, object Value)
        {
            try
            {
                if (Value == null || Value.GetType() != typeof(Int64))
                {
                    return "<<" + Value.ToString() + ">>";
                }
                Int64 LimitValue = (Int64)Value;
                // The value is split into two signed 32-bit halves. For example, (10 << 32) | 48
                // gives Part1 = 48 and Part2 = 10.
                int Part1 = (int)(LimitValue & (Int64)UInt32.MaxValue);
                int Part2 = (int)(LimitValue >> 32);
                DbAlarmLevel AlarmLevel = (DbAlarmLevel)row.AlarmLevel;
                Guid alarmGroup = row.AlarmGroup;
                // These groups have no limit to show.
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Crash ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.CrashIntPassive ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.CrashIntActive ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.DepartureControl ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Elektrolyt ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.LoadSensorBatteryCapacity ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Event1 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Event2)
                {
                    return "";
                }
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.RelBtr || alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.RelEff)
                {
                    // Same packing and percentage as in FormatTrigger: Part1 is passed to
                    // FormatBtr, and Part2 is the limit in days.
                    double perc = ((double)Part1) / (Part2 * 864);
                    return MekmUserSettings.UserSettings.FormatBtr(Part1) + " / " + Part2.ToString() + " " + CommonTranslations.Days + " (" + perc.ToString("0.0") + "%)"; 
                }
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr1 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr2 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr3 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr4 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr5 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr6 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr7 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr8 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr9 ||
                    alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr10)
                {
                    // Part1 counts hours and is multiplied by 3600 for FormatBtr. Warning and
                    // Overdue append Part2 hours with "-" or "+". LimitChanged and Inactive show
                    // the two halves as "old -> new", with 0 shown as inactive.
                    switch (AlarmLevel)
                    {
                        case DbAlarmLevel.Warning:
                            return MekmUserSettings.UserSettings.FormatBtr(Part1 * 3600) + " - " + Part2.ToString() + " " + MekmTranslator.CommonTranslations.Hours;
                        case DbAlarmLevel.Alarm:
                            return MekmUserSettings.UserSettings.FormatBtr(Part1 * 3600);
                        case DbAlarmLevel.Overdue:
                            return MekmUserSettings.UserSettings.FormatBtr(Part1 * 3600) + " + " + Part2.ToString() + " " + MekmTranslator.CommonTranslations.Hours;
                        case DbAlarmLevel.LimitChanged:
                        case DbAlarmLevel.Inactive:
                            string btr1 = (Part1 == 0) ? MekmTranslator.CommonTranslations.Inactive : MekmUserSettings.UserSettings.FormatBtr(Part1 * 3600);
                            string btr2 = (Part2 == 0) ? MekmTranslator.CommonTranslations.Inactive : MekmUserSettings.UserSettings.FormatBtr(Part2 * 3600);
                            return btr1 + " -> " + btr2;
                        default:
                            return "";
                    }
                }
                // Unlike the other branches, this uses the whole 64-bit value, counted in tenths
                // of a year with a sign.
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.HybridBat)
                {
                    if (LimitValue < 0)
                    {
                        return "- " + (-0.1 * LimitValue).ToString("0.0") + " " + MekmTranslator.CommonTranslations.Years;
                    }
                    return "+ " + (0.1 * LimitValue).ToString("0.0") + " " + MekmTranslator.CommonTranslations.Years;
                }
                if (alarmGroup == ValsaRaAlarm_T.DbAlarmGroup.HwClock)
                {
                    // Part1 goes through FormatBtr. For Warning and Overdue, Part2 is appended
                    // through the alarm center's minutes-and-seconds formatter. Levels not listed
                    // give an empty cell.
                    switch (AlarmLevel)
                    {
                        case DbAlarmLevel.Inactive:
                            return MekmUserSettings.UserSettings.FormatBtr(Part1);
                        case DbAlarmLevel.Warning:
                            return MekmUserSettings.UserSettings.FormatBtr(Part1) + " - " + this.ctrlCenterAlarm.FormatTimeMMSS(Part2);
                        case DbAlarmLevel.Alarm:
                            return MekmUserSettings.UserSettings.FormatBtr(Part1);
                        case DbAlarmLevel.Overdue:
                            return MekmUserSettings.UserSettings.FormatBtr(Part1) + " + " + this.ctrlCenterAlarm.FormatTimeMMSS(Part2);
                        default:
                            return "";
                    }
                }
                DateTime defaultDate;
                // Part1 counts minutes after Globals.NullDate and gives the limit date. For
                // Warning and Overdue, Part2 minutes are cut to whole days, so 4320 gives 3. Any
                // other level shows "limit -> second date": a limit year of 2000 or earlier, or a
                // Part2 of 0, is shown as inactive.
                if (ValsaRaAlarm_T.DbAlarmGroup.GetExpirationIndex(alarmGroup) >= 0)
                {
                    defaultDate = Globals.NullDate;
                    DateTime limitDate = defaultDate.AddMinutes(Part1);
                    switch (AlarmLevel)
                    {
                        case DbAlarmLevel.Inactive:
                            return limitDate.ToShortDateString();
                        case DbAlarmLevel.Warning:
                            int days = Part2 / 1440;
                            return limitDate.ToShortDateString() + " - " + days.ToString() + " " + CommonTranslations.Days;
                        case DbAlarmLevel.Alarm:
                            return limitDate.ToShortDateString();
                        case DbAlarmLevel.Overdue:
                            int days2 = Part2 / 1440;
                            return limitDate.ToShortDateString() + " + " + days2.ToString() + " " + CommonTranslations.Days;
                        default:
                            defaultDate = Globals.NullDate;
                            DateTime emailDate = defaultDate.AddMinutes(Part2);
                            string date1 = (limitDate.Year <= 2000) ? CommonTranslations.Inactive : limitDate.ToShortDateString();
                            string date2 = (Part2 == 0) ? CommonTranslations.Inactive : emailDate.ToShortDateString();
                            return date1 + " -> " + date2;
                    }
                }
                //Parameter - Batterietausch
                if (ValsaRaAlarm_T.DbAlarmGroup.GetBatExpirationIndex(alarmGroup) >= 0)
                {
                    defaultDate = Globals.NullDate;
                    DateTime limitDate = defaultDate.AddMinutes(Part1);
                    switch (AlarmLevel)
                    {
                        case DbAlarmLevel.Inactive:
                            return limitDate.ToShortDateString();
                        case DbAlarmLevel.Warning:
                            int days = Part2 / 1440;
                            return limitDate.ToShortDateString() + " - " + days.ToString() + " " + CommonTranslations.Days;
                        case DbAlarmLevel.Alarm:
                            return limitDate.ToShortDateString();
                        case DbAlarmLevel.Overdue:
                            int days2 = Part2 / 1440;
                            return limitDate.ToShortDateString() + " + " + days2.ToString() + " " + CommonTranslations.Days;
                        default:
                            defaultDate = Globals.NullDate;
                            DateTime emailDate = defaultDate.AddMinutes(Part2);
                            string date1 = (limitDate.Year <= 2000) ? CommonTranslations.Inactive : limitDate.ToShortDateString();
                            string date2 = (Part2 == 0) ? CommonTranslations.Inactive : emailDate.ToShortDateString();
                            return date1 + " -> " + date2;
                    }
                }
                //UVV-Manager
                if (ValsaRaAlarm_T.DbAlarmGroup.GetUvvIndex(alarmGroup) >= 0)
                {
                    defaultDate = Globals.NullDate;
                    DateTime limitDate = defaultDate.AddMinutes(Part1);
                    switch (AlarmLevel)
                    {
                        case DbAlarmLevel.Inactive:
                            return limitDate.ToShortDateString();
                        case DbAlarmLevel.Warning:
                            int days = Part2 / 1440;
                            return limitDate.ToShortDateString() + " - " + days.ToString() + " " + CommonTranslations.Days;
                        case DbAlarmLevel.Alarm:
                            return limitDate.ToShortDateString();
                        case DbAlarmLevel.Overdue:
                            int days2 = Part2 / 1440;
                            return limitDate.ToShortDateString() + " + " + days2.ToString() + " " + CommonTranslations.Days;
                        default:
                            defaultDate = Globals.NullDate;
                            DateTime emailDate = defaultDate.AddMinutes(Part2);
                            string date1 = (limitDate.Year <= 2000) ? CommonTranslations.Inactive : limitDate.ToShortDateString();
                            string date2 = (Part2 == 0) ? CommonTranslations.Inactive : emailDate.ToShortDateString();
                            return date1 + " -> " + date2;
                    }
                }
                // An unknown group shows the raw number wrapped in "<<" and ">>".
                return "<<" + LimitValue.ToString() + ">>";
            }
            catch (Exception ex)
            {
                // Any failure becomes the cell text, as in FormatTrigger.
                return ex.Message;
            }
        }


        /// <summary>
        /// Format emails.
        /// </summary>
        private void FormatEmails(DataSetDbAlarmLogView.DbAlarmLogViewRow row, out string Outbox, out string Sent ,out string Read, out string Error)
        {
            // Addresses are split on commas and semicolons without trimming, so "a; b" yields " b"
            // with a leading space.
            string[] names = row.XEmailAdresses.Split(new char[] { ',', ';' });
            // EventState holds one 4-bit state per address, with the first address in the lowest
            // nibble. Each pass shifts it right by 4, so a long covers sixteen addresses.
            long EmailState = row.EventState;
            StringBuilder ToOutbox = new StringBuilder();
            StringBuilder ToSent = new StringBuilder();
            StringBuilder ToRead = new StringBuilder();
            StringBuilder ToError = new StringBuilder();
            foreach (string name in names)
            {
                long state = (EmailState & 0xf);
                // Only the single-bit states 1, 2, 4 and 8 are listed. Any other nibble, including
                // 0, leaves that address out of every column. For example, EventState 0x21 with
                // "a;b" puts a in Outbox and b in Sent.
                switch (state)
                {
                    case 1:
                        if (ToOutbox.Length > 0)
                        {
                            ToOutbox.Append("; ");
                        }
                        ToOutbox.Append(name);
                        break;
                    case 2:
                        if (ToSent.Length > 0)
                        {
                            ToSent.Append("; ");
                        }
                        ToSent.Append(name);
                        break;
                    case 4:
                        if (ToRead.Length > 0)
                        {
                            ToRead.Append("; ");
                        }
                        ToRead.Append(name);
                        break;
                    case 8:
                        if (ToError.Length > 0)
                        {
                            ToError.Append("; ");
                        }
                        ToError.Append(name);
                        break;
                }
                EmailState >>= 4;
            }
            Outbox = ToOutbox.ToString();
            Sent = ToSent.ToString();
            Read = ToRead.ToString();
            Error = ToError.ToString();
        }


        /// <summary>
        /// Exports the DataGridView to Excel.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The inputs stay locked after this point. Every path that reaches the end of the
            // method closes the dialog.
            groupActualAlarmsOnly.Enabled = false;
            groupStart.Enabled = false;
            groupEnd.Enabled = false;
            groupFilter.Enabled = false;
            groupProgress.Enabled = true;
            btnOK.Enabled = false;
            try
            {             
                // A missing Excel install and any other start failure are reported under different
                // error numbers. In both cases xlApp is never assigned and remains null.
                xlApp = new xlApplication("FormatMekm3.xla");
            }
            catch (SynoTixNotInstalledException)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.AlarmCenterAlarmExportNotInstalled, Translate("CenterAlarmExportError", "Alarmzentrale Export nach Excel"), CommonTranslations.ExcelNotInstalled);
                return;
            }
            catch
            {
                frmErrorBox.ShowDialog(this, ErrorNums.AlarmCenterAlarmExportCannotStart, Translate("CenterAlarmExportError", "Alarmzentrale Export nach Excel"), CommonTranslations.CannotStartExcel);
                return;
            }

            xlWorksheet xlSheet;
            try
            {
                // If the sheet cannot be created, the Excel instance that was already started is
                // aborted before the error is shown.
                xlSheet = xlApp.AddWorksheet("Alarm");
            }
            catch
            {
                xlApp.Abort();
                frmErrorBox.ShowDialog(this, ErrorNums.AlarmCenterAlarmExportWorksheet, Translate("CenterAlarmExportError", "Alarmzentrale Export nach Excel"), CommonTranslations.CannotCreateExcelSheet);
                return;
            }
            try
            {
                List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
                List<string> ColNames = new List<string>();
                // Only visible columns with a data property are exported. The email state column
                // is added four times, once each for outbox, sent, read receipt and error, so cols
                // and ColNames stay index-aligned with the Values array. For example, five such
                // columns including email state give eight Excel columns.
                foreach (DataGridViewColumn col in this.dgv.Columns)
                {
                    if (col.Visible && col.DataPropertyName != "")
                    {
                        if (col == ctrlCenterAlarm.colEmailState)
                        {
                            cols.Add(col);
                            cols.Add(col);
                            cols.Add(col);
                            cols.Add(col);
                            ColNames.Add(col.HeaderText + "\n" + MekmTranslator.CommonTranslations.EmailInOutbox + ": ");
                            ColNames.Add(col.HeaderText + "\n" + MekmTranslator.CommonTranslations.EmailSent + ": ");
                            ColNames.Add(col.HeaderText + "\n" + MekmTranslator.CommonTranslations.EmailReturnReceipt + ": ");
                            ColNames.Add(col.HeaderText + "\n" + MekmTranslator.CommonTranslations.EmailError + ": ");
                        }
                        else
                        {
                            cols.Add(col);
                            ColNames.Add(col.HeaderText);
                        }
                    }
                }

                // With the box unchecked, null is passed for both filters.
                List<Guid> groups = chkUseFilter.Checked ? this.AlarmGroupsFilter : null;
                List<byte> levels = chkUseFilter.Checked ? this.AlarmLevelsFilter : null;
                this.Cursor = Cursors.WaitCursor;
                // Each export opens its own connection, and it is disposed once loading and
                // writing finish.
                using (SqlConnection con = SqlEx.NewSqlConnection(Database.SqlConnectionString))
                {
                    using (DbAlarmLogView = new ValsaRaAlarmLogView(con))
                    {
                        int MaxRows;

                        // Excel schafft bis zu 1048576 Zeilen, eine davon ist die Kopfzeile.
                        if (chkActualAlarmsOnly.Checked)
                        {
                            // Open alarms only: the time bounds are null, matching the greyed-out
                            // date groups.
                            MaxRows = DbAlarmLogView.Count(session, null, null, groups, levels, OrderBy);
                        }
                        else
                        {
                            MaxRows = DbAlarmLogView.Count(session, StartTime, EndTime, groups, levels, OrderBy);
                        }
                        // A worksheet has 1048576 rows, and one holds the headers. Above that
                        // count, the limit dialog either truncates the export or closes the form;
                        // on close, FormClosing aborts Excel.
                        if (MaxRows > 1048575)
                        {
                            using (frmExcelRowExportLimitWithoutOrder frmLimit = new frmExcelRowExportLimitWithoutOrder(MaxRows))
                            {
                                if (frmLimit.ShowDialog() == DialogResult.OK)
                                {
                                    MaxRows = 1048575;
                                }
                                else
                                {
                                    Close();
                                    return;
                                }
                            }
                        }
                        // The load bar's maximum is the counted or capped row count.
                        this.progressBarLoad.Maximum = MaxRows;
                        using (DataSetDbAlarmLogView.DbAlarmLogViewDataTable dtAlarmsView = new DataSetDbAlarmLogView.DbAlarmLogViewDataTable())
                        {
                            int AlarmsCount = 0;
                            //ersten 1000 Meldungen holen
                            if (chkActualAlarmsOnly.Checked)
                            {
                                // Loads the first batch of 1000 rows.
                                AlarmsCount = DbAlarmLogView.FillBySession(dtAlarmsView, 1000, session, null, null, groups, levels, OrderBy);
                            }
                            else
                            {
                                AlarmsCount = DbAlarmLogView.FillBySession(dtAlarmsView, 1000, session, StartTime, EndTime, groups, levels, OrderBy);
                            }
                            // The value is clamped to the bar's maximum, because a ProgressBar
                            // throws if its Value exceeds Maximum. More rows than counted can
                            // arrive after truncation or if rows are added meanwhile.
                            if (AlarmsCount <= this.progressBarLoad.Maximum)
                            {
                                this.progressBarLoad.Value = AlarmsCount;
                            }
                            else
                            {
                                this.progressBarLoad.Value = this.progressBarLoad.Maximum;
                            }
                            this.progressBarLoad.Refresh();
                            // The loop runs on the UI thread, so DoEvents lets the window repaint
                            // and handle clicks such as Cancel between batches.
                            Application.DoEvents();

                            //Anfügen
                            int Appended;
                            do
                            {
                                if (chkActualAlarmsOnly.Checked)
                                {
                                    // Each batch continues after the last loaded row's OrderBy
                                    // time using WhereNew. The loop stops on a short batch or once
                                    // 1048576 rows are loaded. For example, 2500 rows load as
                                    // 1000, 1000 and 500, while exactly 2000 need a final empty
                                    // batch.
                                    Appended = DbAlarmLogView.AppendBySession(dtAlarmsView, 1000, null, session, null, null, groups, levels, GetLastAlarmTimeFromDtAlarmsView(dtAlarmsView), ValsaRaAlarmLogView.AppendTypes.WhereNew, OrderBy);
                                }
                                else
                                {
                                    Appended = DbAlarmLogView.AppendBySession(dtAlarmsView, 1000, null, session, StartTime, EndTime, groups, levels, GetLastAlarmTimeFromDtAlarmsView(dtAlarmsView), ValsaRaAlarmLogView.AppendTypes.WhereNew, OrderBy);
                                }
                                AlarmsCount += Appended;
                                if (AlarmsCount <= this.progressBarLoad.Maximum)
                                {
                                    this.progressBarLoad.Value = AlarmsCount;
                                }
                                else
                                {
                                    this.progressBarLoad.Value = this.progressBarLoad.Maximum;
                                }
                                this.progressBarLoad.Refresh();
                                Application.DoEvents();
                            }
                            while ((AlarmsCount < 1048576) && (Appended >= 1000));

                            // The export bar is capped at the data-row limit, matching the break
                            // in the write loop below.
                            if (AlarmsCount > 1048575)
                            {
                                AlarmsCount = 1048575;
                            }
                            this.progressBarExport.Maximum = AlarmsCount;

                            //Export starten
                            int progress = 0;
                            object[] Values = new object[cols.Count];
                            int ExcelRow = 1;
                            // Headers go into row 1 as a single range assignment, one value per
                            // entry of ColNames.
                            xlSheet.Range(ExcelRow, 1, ExcelRow, cols.Count).Value = ColNames.ToArray();
                            ExcelRow++;
                            // Rows are written in the table's Rows order. The break below stops
                            // after sheet row 1048576, so at most 1048575 data rows are written.
                            foreach (DataSetDbAlarmLogView.DbAlarmLogViewRow row in dtAlarmsView.Rows)
                            {
                                // The worksheet ends at row 1048576.
                                if (ExcelRow > 1048576)
                                {
                                    break;
                                }
                                int iCell = 0;
                                // iCell advances inside each branch. The email branch consumes
                                // four slots, matching the four duplicate entries in cols.
                                while (iCell < cols.Count)
                                {
                                    DataGridViewColumn col = cols[iCell];
                                    if (col == ctrlCenterAlarm.colEmailState)
                                    {
                                        string Outbox;
                                        string Sent;
                                        string Read;
                                        string Error;
                                        this.FormatEmails(row, out Outbox, out Sent, out Read, out Error);
                                        Values[iCell++] = Outbox;
                                        Values[iCell++] = Sent;
                                        Values[iCell++] = Read;
                                        Values[iCell++] = Error;
                                    }
                                    else
                                    {
                                        // The three X columns are read through typed row
                                        // properties. Every other column is read by name through
                                        // the row indexer.
                                        switch (col.DataPropertyName)
                                        {
                                            case "XAlarmText":
                                                Values[iCell++] = Format(row, col, row.XAlarmText);
                                                break;

                                            case "XEmailAdresses":
                                                Values[iCell++] = Format(row, col, row.XEmailAdresses);
                                                break;

                                            case "XEmailBody":
                                                Values[iCell++] = Format(row, col, row.XEmailBody);
                                                break;

                                            default:
                                                Values[iCell++] = Format(row, col, row[col.DataPropertyName]);
                                                break;
                                        }
                                    }
                                }
                                // Each alarm is written with one range assignment covering the
                                // whole row.
                                xlSheet.Range(ExcelRow, 1, ExcelRow, cols.Count).Value = Values;
                                ExcelRow++;
                                Console.WriteLine(row.AlarmText);
                                progress++;
                                // The bar is updated every 100 rows, clamped to its maximum, and
                                // DoEvents lets the window respond.
                                if ((progress % 100) == 0)
                                {
                                    if (progress < this.progressBarExport.Maximum)
                                    {
                                        this.progressBarExport.Value = progress;
                                    }
                                    else
                                    {
                                        this.progressBarExport.Value = this.progressBarExport.Maximum;
                                    }
                                    this.progressBarExport.Refresh();
                                    Application.DoEvents();
                                }
                            }
                        }
                    }
                }
                // Column widths and the autofilter are applied to the header row only after all
                // rows are written. Excel is then made visible for the user.
                xlSheet.Range(1, 1, 1, cols.Count).EntireColumn.AutoFit();
                xlSheet.Range(1, 1, 1, cols.Count).DoAutoFilterMacro();
                xlApp.Visible = true;
            }
            catch (Exception Ex)
            {
                // Any failure during load or write aborts Excel and shows the exception.
                xlApp.Abort();
                frmErrorBox.ShowDialog(this, ErrorNums.AlarmCenterAlarmExportException, Translate("CenterAlarmExportError", "Alarmzentrale Export nach Excel"), Ex.Message, Ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // Cleared before Close so FormClosing does not abort the Excel instance just handed to
            // the user, or abort it a second time after the catch.
            xlApp = null;
            Close();
        }


        /// <summary>
        /// Cancel export.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Before an export has started, this closes with a Cancel result. Once Excel has been
            // started, it only aborts Excel and the form stays open.
            if (xlApp == null)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                xlApp.Abort();
            }
        }


        /// <summary>
        /// Alternative cancel method.
        /// </summary>
        private void frmLogExportToExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing while an Excel instance is still held, as on the row-limit cancel path,
            // aborts it.
            if (xlApp != null)
            {
                xlApp.Abort();
            }
        }
    }
}
