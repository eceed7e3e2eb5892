/*
 * Shows the maintenance alarms of the module selected in the tree as a table, with one row per
 * alarm group: a name, the current value, the next alarm value, the distance to it and a change
 * button. Init builds the rows once from the database settings, Btr counter groups first (skipped
 * in light mode) and then Uvv date groups, and stores them in AlarmLines keyed by group Guid.
 * RefreshData then reads the module's Dx state rows and the alarm profile for each group, hides
 * rows without a profile, fills in the values and picks a background colour by alarm level.
 * Overdue rows are collected in BlinkLabels and flashed by tmrBlink. The change button opens a Btr
 * or Uvv dialog for the group stored in its Tag and, on OK, refreshes and recalculates that
 * module's alarm state.
 */
using System;
using static MEKM3.MekmUserSettings;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MEKM3;
using MEKM3;
using ValsaRa;
using MEKM3.Properties;
using MEKM3;
using MekmTranslator;
using MekmSession;

namespace MEKM3
{
    public partial class ctrlModulAlarms : InitTransModul
    {
        public ctrlModulAlarms()
        {
            // Outside design mode and pre-translation the controls are not built here; Init calls
            // InitializeComponent instead, so a control that never gets Init has no child
            // controls.
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();
                if (MekmLanguages.PreTranslateAll)
                    Translate();
            }
        }

        /// <summary>
        /// Registers the same keys and default texts that Init and RefreshData pass to Translate,
        /// so the keys and defaults have to be kept in step at all three places.
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("AlarmsOfModul", "Alarme von Modul {0}");
            Translate("Change", "ändern...");
        }

        /// <summary>
        /// Set only in Init, when the maintenance sum is valid or the program runs in light mode;
        /// while false, RefreshData hides both group boxes and fills nothing.
        /// </summary>
        bool SoftwareModulValid;

        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // InitializeComponent must run before any rows are added, because AddAlarmLine appends
            // to tableAlarms, which it creates.
            InitializeComponent();
            Translate(true);
            try
            {
                string Changetext = Translate("Change", "ändern...");
                // With an invalid maintenance sum outside light mode no rows are created at all,
                // and SoftwareModulValid stays false.
                if (Database.AutoSums.Maintenance.Valid || GlobalVersion.LightMode)
                {
                    SoftwareModulValid = true;

                    // In light mode no Btr rows are created, so EnableLine later returns null for
                    // every Btr group and the Btr loop in RefreshData leaves those groups out.
                    if (!GlobalVersion.LightMode)
                        for (int i = 0; i < 10; i++)
                            if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.Active[i])
                                AddAlarmLine(ValsaRaAlarm_T.DbAlarmGroup.Btr[i],
                                             MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[i], Changetext);

                    // A Uvv row is only created when a name is configured for that slot; slots
                    // without a name get no row and are skipped on refresh.
                    for (int i = 0; i < 20; i++)
                        if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i] != "")
                            AddAlarmLine(ValsaRaAlarm_T.DbAlarmGroup.Uvv[i],
                                         MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[i], Changetext);
                }

                // Paired with the unsubscribe in InitDispose; the subscription is made after the
                // rows exist, so a notification never finds an empty table.
                Database.MekmNotifyClient.Notify += MekmNotifyClient_Notify;
                base.Init(Database, softwareUser);
            }
            finally
            {
                // In the finally block so layout is resumed even when adding rows or base.Init
                // throws.
                ResumeAllLayout();
            }
        }
        protected override void InitDispose()
        {
            // Removes the handler added in Init so the shared notify client no longer holds a
            // reference to this control.
            Database.MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            base.InitDispose();
        }

        /// <summary>
        /// Holds the six controls of one table row, in column order 0 to 5: name, current value,
        /// alarm value, remaining distance, change button and lock icon.
        /// </summary>
        public class AlarmLineType
        {
            public Label lblName;
            public Label lblActualValue;
            public Label lblAlarmValue;
            public Label lblAlarmIn;
            public Button btnChange;
            public System.Windows.Forms.PictureBox picSwRight;
        }

        /// <summary>
        /// Maps each alarm group Guid to its row; Dictionary.Add throws on a duplicate key, so each
        /// group can be added only once.
        /// </summary>
        Dictionary<Guid, AlarmLineType> AlarmLines = new Dictionary<Guid, AlarmLineType>();

        /// <summary>
        /// Builds the six controls of one row and appends them as a new last row of tableAlarms.
        /// Every control name ends with the group Guid so names stay unique across rows, and the
        /// button's Tag carries the group for btnChange_Click. The value labels start empty and are
        /// only filled by RefreshData.
        /// </summary>
        void AddAlarmLine(Guid AlarmGroup, string Name, string Changetext)
        {
            AlarmLineType AlarmLine = new AlarmLineType();

            AlarmLine.lblName = new System.Windows.Forms.Label();
            AlarmLine.lblName.AutoSize = true;
            AlarmLine.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            AlarmLine.lblName.Name = "lblAlarmLine" + AlarmGroup.ToString();
            AlarmLine.lblName.Text = Name + ":";
            AlarmLine.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            AlarmLine.lblActualValue = new System.Windows.Forms.Label();
            AlarmLine.lblActualValue.AutoSize = true;
            AlarmLine.lblActualValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            AlarmLine.lblActualValue.Dock = System.Windows.Forms.DockStyle.Fill;
            AlarmLine.lblActualValue.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            AlarmLine.lblActualValue.Name = "lblActualValue" + AlarmGroup.ToString();
            AlarmLine.lblActualValue.Padding = new System.Windows.Forms.Padding(3);
            AlarmLine.lblActualValue.Text = "";
            AlarmLine.lblActualValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            AlarmLine.lblAlarmValue = new System.Windows.Forms.Label();
            AlarmLine.lblAlarmValue.AutoSize = true;
            AlarmLine.lblAlarmValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            AlarmLine.lblAlarmValue.Dock = System.Windows.Forms.DockStyle.Fill;
            AlarmLine.lblAlarmValue.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            AlarmLine.lblAlarmValue.Name = "lblAlarmValue" + AlarmGroup.ToString();
            AlarmLine.lblAlarmValue.Padding = new System.Windows.Forms.Padding(3);
            AlarmLine.lblAlarmValue.Text = "";
            AlarmLine.lblAlarmValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            AlarmLine.lblAlarmIn = new System.Windows.Forms.Label();
            AlarmLine.lblAlarmIn.AutoSize = true;
            AlarmLine.lblAlarmIn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            AlarmLine.lblAlarmIn.Dock = System.Windows.Forms.DockStyle.Fill;
            AlarmLine.lblAlarmIn.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            AlarmLine.lblAlarmIn.Name = "lblAlarmIn" + AlarmGroup.ToString();
            AlarmLine.lblAlarmIn.Padding = new System.Windows.Forms.Padding(3);
            AlarmLine.lblAlarmIn.Text = "";
            AlarmLine.lblAlarmIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            AlarmLine.btnChange = new System.Windows.Forms.Button();
            AlarmLine.btnChange.AutoSize = true;
            AlarmLine.btnChange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            AlarmLine.btnChange.Name = "btnChange" + AlarmGroup.ToString();
            AlarmLine.btnChange.Padding = new System.Windows.Forms.Padding(2);
            AlarmLine.btnChange.Text = Changetext;
            AlarmLine.btnChange.UseVisualStyleBackColor = true;
            // btnChange_Click casts this Tag back to Guid to find out which alarm group was
            // clicked.
            AlarmLine.btnChange.Tag = AlarmGroup;
            AlarmLine.btnChange.Click += btnChange_Click;

            AlarmLine.picSwRight = new System.Windows.Forms.PictureBox();
            AlarmLine.picSwRight.Anchor = AnchorStyles.Left;
            AlarmLine.picSwRight.Image = Resources.SwLoginLocked16;
            AlarmLine.picSwRight.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            AlarmLine.picSwRight.Name = "picSwRight" + AlarmGroup.ToString();
            AlarmLine.picSwRight.Size = new System.Drawing.Size(16, 16);
            AlarmLine.picSwRight.SizeMode = PictureBoxSizeMode.AutoSize;
            AlarmLine.picSwRight.TabStop = false;
            // Hidden at first; RefreshData shows it when the user may not change this alarm.
            AlarmLine.picSwRight.Visible = false;

            // Row 0 holds the designer's column headings, so the first call gets RowCount 1, puts
            // its controls in row 1 and raises RowCount to 2; each later call appends one more
            // row.
            int newRow = tableAlarms.RowCount;
            tableAlarms.RowCount++;
            tableAlarms.RowStyles.Add(new System.Windows.Forms.RowStyle());

            tableAlarms.Controls.Add(AlarmLine.lblName, 0, newRow);
            tableAlarms.Controls.Add(AlarmLine.lblActualValue, 1, newRow);
            tableAlarms.Controls.Add(AlarmLine.lblAlarmValue, 2, newRow);
            tableAlarms.Controls.Add(AlarmLine.lblAlarmIn, 3, newRow);
            tableAlarms.Controls.Add(AlarmLine.btnChange, 4, newRow);
            tableAlarms.Controls.Add(AlarmLine.picSwRight, 5, newRow);

            AlarmLines.Add(AlarmGroup, AlarmLine);
        }

        /// <summary>
        /// Looks up the row for a group and shows or hides it, returning the row or null if the
        /// group has no row. Hiding also clears the three value texts and sets the inactive
        /// colours, so a row shown again later never carries old values.
        /// </summary>
        AlarmLineType EnableLine(Guid AlarmGroup, bool Enable)
        {
            if (AlarmLines.ContainsKey(AlarmGroup))
            {
                AlarmLineType AlarmLine = AlarmLines[AlarmGroup];
                if (Enable)
                {
                    AlarmLine.lblName.Visible = true;
                    AlarmLine.lblActualValue.Visible = true;
                    AlarmLine.lblAlarmValue.Visible = true;
                    AlarmLine.lblAlarmIn.Visible = true;
                    AlarmLine.btnChange.Visible = true;
                }
                else
                {
                    AlarmLine.lblName.Visible = false;
                    AlarmLine.lblActualValue.Visible = false;
                    AlarmLine.lblAlarmValue.Visible = false;
                    AlarmLine.lblAlarmIn.Visible = false;
                    AlarmLine.btnChange.Visible = false;

                    AlarmLine.lblActualValue.Text = "";
                    AlarmLine.lblAlarmValue.Text = "";
                    AlarmLine.lblAlarmIn.Text = "";
                    SetInactiveBackStyle(AlarmLine);
                }

                return AlarmLine;
            }
            else
                return null;
        }

        private void tmrDoShowData_Tick(object sender, EventArgs e)
        {
            // Stopped first so the 1 ms timer triggers exactly one refresh each time it is
            // started.
            tmrDoShowData.Stop();
            RefreshDataInternal(null, true);
        }

        /// <summary>
        /// Guards against re-entry: RefreshData returns at once while a refresh is running, and the
        /// finally block resets it on every exit path.
        /// </summary>
        bool Updating = false;
        /// <summary>
        /// The three state rows are loaded anew on each refresh and are all null when no module is
        /// selected.
        /// </summary>
        DataSetDx.DxModulesStateRow DxStateRow;
        DataSetDx.DxModulesStateBtrRow DxStateBtrRow;
        DataSetDx.DxModulesStateUvvRow DxStateUvvRow;

        /// <summary>
        /// Set by RefreshData; btnChange_Click ignores clicks while it is Guid.Empty.
        /// </summary>
        Guid ModulID;

        /// <summary>
        /// Fills the table for the module selected in SelNode, leaving the boxes hidden when the
        /// control is not valid, no module is selected or no state exists. Btr rows compare counter
        /// values with the profile thresholds, while Uvv rows use the alarm level stored in the
        /// state row. Each row's change button is then enabled or locked according to the user's
        /// rights.
        /// </summary>
        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            if (Updating)
                return;

            if (!Activated)
                return;

            if (SoftwareModulValid && SelNode != null && SelectedModulRow != null)
            {
                try
                {
                    Updating = true;
                    lblAlarms.Text = string.Format(Translate("AlarmsOfModul", "Alarme von Modul {0}"), SelNode.Text) + ":";

                    ModulID = SelectedModulRow.ModulID;
                    DateTime now = DateTime.Now;

                    // The blink list is rebuilt on each refresh: it is emptied here and
                    // SetOverdueBackStyle adds labels again and re-enables the timer only if a row
                    // is still overdue.
                    tmrBlink.Enabled = false;
                    BlinkLabels.Clear();

                    if (ModulID != Guid.Empty)
                    {
                        DxStateRow = Database.Dx.GetModulStateRow(ModulID);
                        DxStateBtrRow = Database.Dx.GetModulStateBtrRow(ModulID);
                        DxStateUvvRow = Database.Dx.GetModulStateUvvRow(ModulID);
                    }
                    else
                    {
                        DxStateRow = null;
                        DxStateBtrRow = null;
                        DxStateUvvRow = null;
                    }

                    // With neither general nor Uvv state there is nothing to show; the return
                    // still passes through the finally block, which resets Updating, but it skips
                    // the line that makes the boxes visible again.
                    if (DxStateRow == null && DxStateUvvRow == null)
                    {
                        groupBox1.Visible = groupBox2.Visible = false;
                        return;
                    }

                    AlarmLineType AlarmLine;

                    // Btr values need both the general state row, for the current counter, and the
                    // Btr state row, for the next alarm; if either is missing all ten Btr rows are
                    // hidden.
                    if (DxStateRow == null || DxStateBtrRow == null)
                        for (int i = 0; i < 10; i++)
                            EnableLine(ValsaRaAlarm_T.DbAlarmGroup.Btr[i], false);
                    else
                        for (int i = 0; i < 10; i++)
                        {
                            DataSetMekm3.UI_AlarmProfilesRow ProfileRow = LoadUIAlarmProfile(SelectedModulRow, ValsaRaAlarm_T.DbAlarmGroup.Btr[i]);

                            // A row is only shown when the module has an alarm profile for this
                            // group, since the warning and overdue settings come from that
                            // profile.
                            AlarmLine = EnableLine(ValsaRaAlarm_T.DbAlarmGroup.Btr[i], ProfileRow != null);
                            if (AlarmLine != null && ProfileRow != null)
                            {
                                long? ModulStateBtr = null;
                                // AlarmType 0 compares against LastBtrCounter and any other value
                                // against LastEffCounter; a null column gives a null value, which
                                // shows as empty text and inactive colours.
                                if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[i] == 0)
                                    ModulStateBtr = DxStateRow.IsLastBtrCounterNull() ? null : (long?)DxStateRow.LastBtrCounter;
                                else
                                    ModulStateBtr = DxStateRow.IsLastEffCounterNull() ? null : (long?)DxStateRow.LastEffCounter;
                                AlarmLine.lblActualValue.Text = FormatCounters(ModulStateBtr, false);

                                long NextAlarmBtr = DxStateBtrRow.GetNextBtrAlarm(i);
                                byte BtrAlarmState = DxStateBtrRow.GetBtrAlarmState(i);
                                AlarmLine.lblAlarmValue.Text = FormatCounters(NextAlarmBtr, true);
                                AlarmLine.lblAlarmIn.Text = FormatCountersIn(ModulStateBtr, NextAlarmBtr);

                                // The checks run from most to least severe, so the first match
                                // wins. With NextAlarmBtr 360000 and OverdueParam1 2, overdue
                                // needs a counter of at least 360000 + 7200 = 367200; the alarm
                                // needs at least 360000; with WarningParam1 10 the warning starts
                                // at 360000 - 36000 = 324000. Each level also needs the stored
                                // BtrAlarmState to be at least that level, otherwise the next
                                // lower check is tried.
                                if (NextAlarmBtr <= 0 || ModulStateBtr == null)
                                    SetInactiveBackStyle(AlarmLine);
                                else
                                    if (ProfileRow.OverdueUse && ModulStateBtr.Value >= (NextAlarmBtr + ProfileRow.OverdueParam1 * 3600) && BtrAlarmState >= (byte)DbAlarmLevel.Overdue)
                                        SetOverdueBackStyle(AlarmLine);
                                    else if (ModulStateBtr.Value >= NextAlarmBtr && BtrAlarmState >= (byte)DbAlarmLevel.Alarm)
                                        SetAlarmBackStyle(AlarmLine);
                                    else if (ProfileRow.WarningUse && (ModulStateBtr.Value + ProfileRow.WarningParam1 * 3600) >= NextAlarmBtr && BtrAlarmState >= (byte)DbAlarmLevel.Warning)
                                        SetWarningBackStyle(AlarmLine);
                                    else
                                        SetDefaultBackStyle(AlarmLine);

                                // A null user, an admin or a user with the scope right for this
                                // Btr slot on this module may change the alarm; anyone else sees a
                                // disabled button and the lock icon.
                                if (softwareUser == null || softwareUser.IsAdmin || softwareUser.HasScopeRightForModul(SoftwareUser.InfoCenterSetBtr[i], ModulID))
                                {
                                    AlarmLine.btnChange.Enabled = true;
                                    AlarmLine.picSwRight.Visible = false;
                                }
                                else
                                {
                                    AlarmLine.btnChange.Enabled = false;
                                    AlarmLine.picSwRight.Visible = true;
                                }
                            }
                        }

                    if (DxStateUvvRow == null)
                        for (int i = 0; i < 20; i++)
                            EnableLine(ValsaRaAlarm_T.DbAlarmGroup.Uvv[i], false);
                    else
                        for (int i = 0; i < 20; i++)
                        {
                            Guid AlarmGroup = ValsaRaAlarm_T.DbAlarmGroup.Uvv[i];
                            DataSetMekm3.UI_AlarmProfilesRow ProfileRow = LoadUIAlarmProfile(SelectedModulRow, AlarmGroup);

                            AlarmLine = EnableLine(AlarmGroup, ProfileRow != null);
                            if (AlarmLine != null && ProfileRow != null)
                            {
                                // The current value of a Uvv row is simply the time of this
                                // refresh, so the distance column counts from now.
                                AlarmLine.lblActualValue.Text = FormatUVV(now);

                                // The stored next date is moved forward by the profile's
                                // AlarmParam1 minutes before it is shown and compared.
                                DateTime datNextAlarmUvv = DxStateUvvRow.GetNextUvvAlarm(i).AddMinutes(ProfileRow.AlarmParam1);
                                AlarmLine.lblAlarmValue.Text = FormatUVV(datNextAlarmUvv);
                                AlarmLine.lblAlarmIn.Text = FormatUvvIn(now, datNextAlarmUvv);

                                // A year of 2000 or earlier counts as no alarm set, the same rule
                                // FormatUVV and FormatUvvIn use to print the inactive text.
                                if (datNextAlarmUvv.Year <= 2000)
                                    SetInactiveBackStyle(AlarmLine);
                                else
                                    switch ((DbAlarmLevel)DxStateUvvRow.GetUvvAlarmState(i))
                                    {
                                        case DbAlarmLevel.Warning:
                                            SetWarningBackStyle(AlarmLine);
                                            break;
                                        case DbAlarmLevel.Alarm:
                                            SetAlarmBackStyle(AlarmLine);
                                            break;
                                        case DbAlarmLevel.Overdue:
                                            SetOverdueBackStyle(AlarmLine);
                                            break;
                                        default:
                                            SetDefaultBackStyle(AlarmLine);
                                            break;
                                    }

                                if (softwareUser == null || softwareUser.IsAdmin || softwareUser.HasScopeRightForModul(SoftwareUser.InfoCenterSetUvv[i], ModulID))
                                {
                                    AlarmLine.btnChange.Enabled = true;
                                    AlarmLine.picSwRight.Visible = false;
                                }
                                else
                                {
                                    AlarmLine.btnChange.Enabled = false;
                                    AlarmLine.picSwRight.Visible = true;
                                }
                            }
                        }
                }
                finally
                {
                    Updating = false;
                }

                // Only reached after a refresh that did not return early, so the boxes are shown
                // only when at least one state row exists.
                groupBox1.Visible = groupBox2.Visible = true;
            }
            else
                groupBox1.Visible = groupBox2.Visible = false;
        }

        /// <summary>
        /// A null counter gives empty text; a negative value is shown as inactive, and so is zero
        /// when InactiveWithValue0 is set. The alarm value column sets that flag and the current
        /// value column does not, so a next alarm of 0 reads as inactive while a current counter of
        /// 0 is shown as a formatted 0.
        /// </summary>
        string FormatCounters(long? counter, bool InactiveWithValue0)
        {
            if (counter == null)
                return "";
            else if (counter.Value < 0 || (InactiveWithValue0 && counter.Value == 0))
                return CommonTranslations.Inactive;
            else
                return UserSettings.FormatBtr(counter.Value);
        }
        /// <summary>
        /// Returns next minus last, formatted, with a "- " prefix for a passed alarm. With last
        /// 370000 and next 360000 the difference is -10000, which is negated and printed as "- "
        /// plus FormatBtr(10000). A next value of 0 or below means inactive, and a null on either
        /// side gives empty text.
        /// </summary>
        string FormatCountersIn(long? last, long? next)
        {
            if (last == null || next == null)
                return "";
            else if (next.Value <= 0)
                return CommonTranslations.Inactive;
            else
            {
                long res = next.Value - last.Value;
                if (res == 0)
                    return UserSettings.FormatBtr(0);
                else if (res < 0)
                    return "- " + FormatCounters(-1 * res, false);
                else
                    return FormatCounters(res, false);
            }
        }

        /// <summary>
        /// Prints the short date in the current culture followed by the time in 24-hour HH:mm form;
        /// years up to 2000 count as not set.
        /// </summary>
        string FormatUVV(DateTime date)
        {
            if (date.Year <= 2000)
                return CommonTranslations.Inactive;
            else
                return date.ToShortDateString() + " " + date.ToString("HH:mm");
        }
        /// <summary>
        /// Subtracts the ticks of now from those of the alarm date and prints the absolute span in
        /// days with one decimal place, with "- " in front when the date has passed. For a date 36
        /// hours ahead the result is 1.5 followed by the days text; 36 hours in the past gives the
        /// same with the minus prefix.
        /// </summary>
        string FormatUvvIn(DateTime now, DateTime date)
        {
            if (date.Year <= 2000)
                return CommonTranslations.Inactive;
            else
            {
                long res = date.Ticks - now.Ticks;
                if (res < 0)
                {
                    TimeSpan convert = new TimeSpan(-1L * res);
                    return "- " + convert.TotalDays.ToString("0.0") + " " + CommonTranslations.Days;
                }
                else
                {
                    TimeSpan convert = new TimeSpan(res);
                    return convert.TotalDays.ToString("0.0") + " " + CommonTranslations.Days;
                }

            }
        }

        /// <summary>
        /// Besides the colour, the two labels are registered for blinking and the blink timer is
        /// started; the other styles never remove labels from BlinkLabels, which only RefreshData
        /// clears.
        /// </summary>
        void SetOverdueBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = MekmColors.AlarmOverdue;
            AlarmLine.lblAlarmIn.BackColor = MekmColors.AlarmOverdue;
            BlinkLabels.Add(AlarmLine.lblAlarmValue);
            BlinkLabels.Add(AlarmLine.lblAlarmIn);
            tmrBlink.Enabled = true;
        }
        void SetAlarmBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = MekmColors.AlarmDue;
            AlarmLine.lblAlarmIn.BackColor = MekmColors.AlarmDue;
        }
        void SetWarningBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = MekmColors.AlarmWarning;
            AlarmLine.lblAlarmIn.BackColor = MekmColors.AlarmWarning;
        }
        void SetInactiveBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = MekmColors.AlarmInactive;
            AlarmLine.lblAlarmIn.BackColor = MekmColors.AlarmInactive;
        }
        void SetDefaultBackStyle(AlarmLineType AlarmLine)
        {
            AlarmLine.lblAlarmValue.BackColor = MekmColors.AlarmOkGreen;
            AlarmLine.lblAlarmIn.BackColor = MekmColors.AlarmOkGreen;
        }

        /// <summary>
        /// Picks the module row's alarm profile column that matches the group Guid, treating a null
        /// column as no profile. An unknown group, an empty ID or MekmGuids.GuidInvalid gives null;
        /// otherwise the profile row is looked up by its key, and that lookup also gives null when
        /// the row does not exist.
        /// </summary>
        DataSetMekm3.UI_AlarmProfilesRow LoadUIAlarmProfile(DataSetMekm3.ModulesRow ModulRow, Guid AlarmGroup)
        {
            Guid ID = Guid.Empty;
            #region GroupsToProfiles
            if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.CrashIntPassive ||
                AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.CrashIntActive ||
                AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Crash)
                ID = ModulRow.IsAlarmProfileCrashNull() ? Guid.Empty : ModulRow.AlarmProfileCrash;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Event1)
                ID = ModulRow.IsAlarmProfileEvent1Null() ? Guid.Empty : ModulRow.AlarmProfileEvent1;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Event2)
                ID = ModulRow.IsAlarmProfileEvent2Null() ? Guid.Empty : ModulRow.AlarmProfileEvent2;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.RelBtr)
                ID = ModulRow.IsAlarmProfileRelBtrNull() ? Guid.Empty : ModulRow.AlarmProfileRelBtr;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.RelEff)
                ID = ModulRow.IsAlarmProfileRelEffNull() ? Guid.Empty : ModulRow.AlarmProfileRelEff;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr1)
                ID = ModulRow.IsAlarmProfileBtr1Null() ? Guid.Empty : ModulRow.AlarmProfileBtr1;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr2)
                ID = ModulRow.IsAlarmProfileBtr2Null() ? Guid.Empty : ModulRow.AlarmProfileBtr2;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr3)
                ID = ModulRow.IsAlarmProfileBtr3Null() ? Guid.Empty : ModulRow.AlarmProfileBtr3;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr4)
                ID = ModulRow.IsAlarmProfileBtr4Null() ? Guid.Empty : ModulRow.AlarmProfileBtr4;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr5)
                ID = ModulRow.IsAlarmProfileBtr5Null() ? Guid.Empty : ModulRow.AlarmProfileBtr5;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr6)
                ID = ModulRow.IsAlarmProfileBtr6Null() ? Guid.Empty : ModulRow.AlarmProfileBtr6;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr7)
                ID = ModulRow.IsAlarmProfileBtr7Null() ? Guid.Empty : ModulRow.AlarmProfileBtr7;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr8)
                ID = ModulRow.IsAlarmProfileBtr8Null() ? Guid.Empty : ModulRow.AlarmProfileBtr8;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr9)
                ID = ModulRow.IsAlarmProfileBtr9Null() ? Guid.Empty : ModulRow.AlarmProfileBtr9;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Btr10)
                ID = ModulRow.IsAlarmProfileBtr10Null() ? Guid.Empty : ModulRow.AlarmProfileBtr10;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv1)
                ID = ModulRow.IsAlarmProfileUvv1Null() ? Guid.Empty : ModulRow.AlarmProfileUvv1;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv2)
                ID = ModulRow.IsAlarmProfileUvv2Null() ? Guid.Empty : ModulRow.AlarmProfileUvv2;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv3)
                ID = ModulRow.IsAlarmProfileUvv3Null() ? Guid.Empty : ModulRow.AlarmProfileUvv3;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv4)
                ID = ModulRow.IsAlarmProfileUvv4Null() ? Guid.Empty : ModulRow.AlarmProfileUvv4;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv5)
                ID = ModulRow.IsAlarmProfileUvv5Null() ? Guid.Empty : ModulRow.AlarmProfileUvv5;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv6)
                ID = ModulRow.IsAlarmProfileUvv6Null() ? Guid.Empty : ModulRow.AlarmProfileUvv6;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv7)
                ID = ModulRow.IsAlarmProfileUvv7Null() ? Guid.Empty : ModulRow.AlarmProfileUvv7;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv8)
                ID = ModulRow.IsAlarmProfileUvv8Null() ? Guid.Empty : ModulRow.AlarmProfileUvv8;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv9)
                ID = ModulRow.IsAlarmProfileUvv9Null() ? Guid.Empty : ModulRow.AlarmProfileUvv9;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv10)
                ID = ModulRow.IsAlarmProfileUvv10Null() ? Guid.Empty : ModulRow.AlarmProfileUvv10;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv11)
                ID = ModulRow.IsAlarmProfileUvv11Null() ? Guid.Empty : ModulRow.AlarmProfileUvv11;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv12)
                ID = ModulRow.IsAlarmProfileUvv12Null() ? Guid.Empty : ModulRow.AlarmProfileUvv12;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv13)
                ID = ModulRow.IsAlarmProfileUvv13Null() ? Guid.Empty : ModulRow.AlarmProfileUvv13;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv14)
                ID = ModulRow.IsAlarmProfileUvv14Null() ? Guid.Empty : ModulRow.AlarmProfileUvv14;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv15)
                ID = ModulRow.IsAlarmProfileUvv15Null() ? Guid.Empty : ModulRow.AlarmProfileUvv15;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv16)
                ID = ModulRow.IsAlarmProfileUvv16Null() ? Guid.Empty : ModulRow.AlarmProfileUvv16;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv17)
                ID = ModulRow.IsAlarmProfileUvv17Null() ? Guid.Empty : ModulRow.AlarmProfileUvv17;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv18)
                ID = ModulRow.IsAlarmProfileUvv18Null() ? Guid.Empty : ModulRow.AlarmProfileUvv18;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv19)
                ID = ModulRow.IsAlarmProfileUvv19Null() ? Guid.Empty : ModulRow.AlarmProfileUvv19;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Uvv20)
                ID = ModulRow.IsAlarmProfileUvv20Null() ? Guid.Empty : ModulRow.AlarmProfileUvv20;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.HybridBat)
                ID = ModulRow.IsAlarmProfileHybridBatNull() ? Guid.Empty : ModulRow.AlarmProfileHybridBat;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.HwClock)
                ID = ModulRow.IsAlarmProfileHwClockNull() ? Guid.Empty : ModulRow.AlarmProfileHwClock;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Garage)
                ID = ModulRow.IsAlarmProfileGarageNull() ? Guid.Empty : ModulRow.AlarmProfileGarage;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.DepartureControl)
                ID = ModulRow.IsAlarmProfileDepartureControlNull() ? Guid.Empty : ModulRow.AlarmProfileDepartureControl;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Elektrolyt)
                ID = ModulRow.IsAlarmProfileElektrolytNull() ? Guid.Empty : ModulRow.AlarmProfileElektrolyt;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.State)
                ID = ModulRow.IsAlarmProfileStateNull() ? Guid.Empty : ModulRow.AlarmProfileState;
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.LoadSensorBatteryCapacity)
                ID = ModulRow.IsAlarmProfileLoadSensorBatteryNull() ? Guid.Empty : ModulRow.AlarmProfileLoadSensorBattery;
            #endregion GroupsToProfiles

            if (ID == Guid.Empty)
                return null;
            if (ID == MekmGuids.GuidInvalid)
                return null;
            return Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(ID);
        }

        /// <summary>
        /// Labels that tmrBlink_Tick flashes; filled by SetOverdueBackStyle and emptied at the
        /// start of each RefreshData.
        /// </summary>
        List<Label> BlinkLabels = new List<Label>();
        bool blink;
        /// <summary>
        /// Switches all overdue labels between the two overdue colours on every tick, so with the
        /// 500 ms interval each colour shows for half a second.
        /// </summary>
        private void tmrBlink_Tick(object sender, EventArgs e)
        {
            if (blink)
            {
                foreach (Label lbl in BlinkLabels)
                    lbl.BackColor = MekmColors.AlarmOverdue;
                blink = false;
            }
            else
            {
                foreach (Label lbl in BlinkLabels)
                    lbl.BackColor = MekmColors.AlarmOverdueBlink;
                blink = true;
            }
        }

        /// <summary>
        /// Opens the editing dialog for the alarm group of the clicked row. The group Guid comes
        /// from the button's Tag; a Btr group opens frmBtrAlarm and a Uvv group opens frmUvvAlarm,
        /// each with a channel number one higher than the group's index. On OK the view is
        /// refreshed and the module's state for that channel is recalculated with the new value.
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            Button element = sender as Button;
            if (ModulID == Guid.Empty || element == null)
                return;
            // The cast is safe to rely on here because AddAlarmLine always stores a Guid in the
            // Tag of each button it creates.
            Guid AlarmGroup = (Guid)element.Tag;
            try
            {
                // A negative index means the group is not a Btr group, so the Uvv lookup is tried
                // next; a group that is neither does nothing.
                int BtrChannel = ValsaRaAlarm_T.DbAlarmGroup.GetBtrIndex(AlarmGroup);
                if (BtrChannel >= 0)
                {
                    using (frmBtrAlarm frmBtr = new frmBtrAlarm(Database, ModulID, BtrChannel + 1))
                        if (frmBtr.ShowDialog(this) == DialogResult.OK)
                        {
                            RefreshDataInternal(null, false);
                            // The channel the dialog returns, not the index computed here, is
                            // passed to the recalculation together with the newly entered alarm
                            // value.
                            ModulesStateBtrCalc.CalcByModul(Database, ModulID, (byte)frmBtr.BtrChannel, frmBtr.NewAlarmValue, true);
                        }
                }
                else
                {
                    int UvvChannel = ValsaRaAlarm_T.DbAlarmGroup.GetUvvIndex(AlarmGroup);
                    if (UvvChannel >= 0)
                        using (frmUvvAlarm frmUvv = new frmUvvAlarm(Database, ModulID, UvvChannel + 1))
                            if (frmUvv.ShowDialog(this) == DialogResult.OK)
                            {
                                RefreshDataInternal(null, false);
                                ModulesStateUvvCalc.CalcByModul(Database, ModulID, (byte)frmUvv.UvvChannel, frmUvv.NewAlarmDate, true, false);
                            }
                }
            }
            catch (System.NullReferenceException exep)
            {
                // Null-reference exceptions whose message is one of these three names are
                // swallowed, so the click simply ends; any other exception is rethrown.
                if (exep.Message != "ModulStateRow" && exep.Message != "ModulStateUvvRow" && exep.Message != "ProfileRow")
                    throw;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns both timers, before the base
        /// class disposes the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed part of the layout: a heading box holding lblAlarms and a second box
        /// holding tableAlarms. The table has seven columns, with the headings for current value,
        /// alarm value and distance in row 0, columns 1 to 3, above the value labels that
        /// AddAlarmLine adds. It also sets up tmrBlink at 500 ms and tmrDoShowData at 1 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new IxleRia.SolreLin.RwGroupBox();
            this.lblAlarms = new System.Windows.Forms.Label();
            this.groupBox2 = new IxleRia.SolreLin.RwGroupBox();
            this.tableAlarms = new System.Windows.Forms.TableLayoutPanel();
            this.lblActualValue = new System.Windows.Forms.Label();
            this.lblActualAlarmValue = new System.Windows.Forms.Label();
            this.lblAlarmIn = new System.Windows.Forms.Label();
            this.tmrBlink = new System.Windows.Forms.Timer(this.components);
            this.tmrDoShowData = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableAlarms.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.OutsideColor = Color.FromArgb(240, 240, 240);
            this.groupBox1.BorderColor = Color.Empty;
            this.groupBox1.BorderVisible = false;
            this.groupBox1.BorderWidth = 1f;
            this.groupBox1.Controls.Add(this.lblAlarms);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.HeadlineBackColor = Color.Empty;
            this.groupBox1.BackColor = Color.FromArgb(240, 240, 240);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 9, 3, 6);
            this.groupBox1.Size = new System.Drawing.Size(596, 41);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            //
            // lblAlarms
            //
            this.lblAlarms.AutoSize = true;
            this.lblAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAlarms.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.764706F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.lblAlarms.Location = new System.Drawing.Point(3, 22);
            this.lblAlarms.Name = "lblAlarms";
            this.lblAlarms.Size = new System.Drawing.Size(49, 13);
            this.lblAlarms.TabIndex = 0;
            this.lblAlarms.Text = "Alarme:";
            //
            // groupBox2
            //
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox2.OutsideColor = Color.FromArgb(250, 250, 250);
            this.groupBox2.BorderColor = Color.Empty;
            this.groupBox2.BorderVisible = false;
            this.groupBox2.BorderWidth = 1f;
            this.groupBox2.Controls.Add(this.tableAlarms);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.HeadlineBackColor = Color.Empty;
            this.groupBox2.BackColor = Color.FromArgb(250, 250, 250);
            this.groupBox2.Location = new System.Drawing.Point(0, 41);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(7, 3, 7, 7);
            this.groupBox2.Size = new System.Drawing.Size(596, 42);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            //
            // tableAlarms
            //
            this.tableAlarms.AutoSize = true;
            this.tableAlarms.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableAlarms.ColumnCount = 7;
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableAlarms.Controls.Add(this.lblActualValue, 1, 0);
            this.tableAlarms.Controls.Add(this.lblActualAlarmValue, 2, 0);
            this.tableAlarms.Controls.Add(this.lblAlarmIn, 3, 0);
            this.tableAlarms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableAlarms.Location = new System.Drawing.Point(7, 16);
            this.tableAlarms.Name = "tableAlarms";
            this.tableAlarms.RowCount = 1;
            this.tableAlarms.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableAlarms.Size = new System.Drawing.Size(582, 19);
            this.tableAlarms.TabIndex = 0;
            //
            // lblActualValue
            //
            this.lblActualValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblActualValue.AutoSize = true;
            this.lblActualValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.lblActualValue.Location = new System.Drawing.Point(3, 0);
            this.lblActualValue.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblActualValue.Name = "lblActualValue";
            this.lblActualValue.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblActualValue.Size = new System.Drawing.Size(95, 19);
            this.lblActualValue.TabIndex = 0;
            this.lblActualValue.Text = "Aktueller Wert:";
            this.lblActualValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblActualAlarmValue
            //
            this.lblActualAlarmValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblActualAlarmValue.AutoSize = true;
            this.lblActualAlarmValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.lblActualAlarmValue.Location = new System.Drawing.Point(101, 0);
            this.lblActualAlarmValue.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblActualAlarmValue.Name = "lblActualAlarmValue";
            this.lblActualAlarmValue.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblActualAlarmValue.Size = new System.Drawing.Size(123, 19);
            this.lblActualAlarmValue.TabIndex = 1;
            this.lblActualAlarmValue.Text = "Aktueller Alarmwert:";
            this.lblActualAlarmValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblAlarmIn
            //
            this.lblAlarmIn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblAlarmIn.AutoSize = true;
            this.lblAlarmIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.lblAlarmIn.Location = new System.Drawing.Point(227, 0);
            this.lblAlarmIn.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblAlarmIn.Name = "lblAlarmIn";
            this.lblAlarmIn.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.lblAlarmIn.Size = new System.Drawing.Size(106, 19);
            this.lblAlarmIn.TabIndex = 23;
            this.lblAlarmIn.Text = "Alarm erreicht in:";
            //
            // tmrBlink
            //
            this.tmrBlink.Interval = 500;
            this.tmrBlink.Tick += new System.EventHandler(this.tmrBlink_Tick);
            //
            // tmrDoShowData
            //
            this.tmrDoShowData.Interval = 1;
            this.tmrDoShowData.Tick += new System.EventHandler(this.tmrDoShowData_Tick);
            //
            // ctrlModulAlarms
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "ctrlModulAlarms";
            this.Size = new System.Drawing.Size(596, 288);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableAlarms.ResumeLayout(false);
            this.tableAlarms.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private IxleRia.SolreLin.RwGroupBox groupBox1;
        private System.Windows.Forms.Label lblAlarms;
        private IxleRia.SolreLin.RwGroupBox groupBox2;
        /// <summary>
        /// Starts with the one heading row; AddAlarmLine appends a row per alarm group below it.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableAlarms;
        private System.Windows.Forms.Label lblActualValue;
        private System.Windows.Forms.Label lblActualAlarmValue;
        private System.Windows.Forms.Label lblAlarmIn;
        /// <summary>
        /// Enabled only by SetOverdueBackStyle and disabled at the start of each RefreshData.
        /// </summary>
        private System.Windows.Forms.Timer tmrBlink;
        private System.Windows.Forms.Timer tmrDoShowData;
    }
}
