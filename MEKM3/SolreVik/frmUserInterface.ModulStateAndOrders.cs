/*
 * Shows one module's state on the form: hardware flags, clock offset, program update need, log and
 * counter figures, and the progress of its orders, each drawn as picture visibility, label text,
 * panel colour and button enablement. Flag words arrive through ChangeModulState and are spread
 * over the pictures by SetModulStates. The four-argument SetProgramState caches the module's
 * parameters so the one-argument overload can re-evaluate later from the timer handlers. The
 * shared dtOrders table is the common state: CountRunningOrders and GetMaxOrderID read it, the two
 * timers import new rows and write finish (102) and error (103) codes into Progress, and
 * Progress() moves the current order's value and the overall bar. btnProgram.Tag must hold a bool
 * set by SetProgramState before either program checkbox handler runs.
 */
using ValsaRa;
using MekmDataSetDa;
using static ValsaRa.MekmDg;
using SolreVik.Properties;
using NordeTro;
using MEKM3;
using MEKM3;
using MEKM3;
using SolreVik;
using MEKM3;
using static MEKM3.MekmUserSettings;
using MekmTranslator;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using static ValsaRa.MekmOrderCreatorInteractive;

namespace SolreVik
{
    internal partial class frmUserInterface: frmInterface
    {
        /// <summary>
        /// Each flag group is an if/else chain, so the first matching bit wins and at most one
        /// picture per group is shown. For example, with both crash and crash_passive set, only
        /// picModulStateCrashActive becomes visible.
        /// </summary>
        private void SetModulStates(ModulHwStateFlags StateBits)
        {
            // The lit and the off relay pictures are complements, so exactly one of the pair is
            // shown.
            this.picModulStateRelais.Visible = ((StateBits & ModulHwStateFlags.power_on) != 0);
            this.picModulStateRelaisOff.Visible = ((StateBits & ModulHwStateFlags.power_on) == 0);
            this.picModulStateSeat.Visible = ((StateBits & ModulHwStateFlags.present) != 0);
            this.picModulStateSeatOff.Visible = ((StateBits & ModulHwStateFlags.present) == 0);
            this.picModulStateTeach.Visible = ((StateBits & ModulHwStateFlags.crash_teach_running) != 0);
            // The teach buttons can only appear when hasCSIII is true. While crash_teach_running
            // is set, Stop is offered; otherwise Start is offered.
            if (this.hasCSIII && ((StateBits & ModulHwStateFlags.crash_teach_running) > 0))
            {
                this.btnTeachStart.Visible = false;
                this.btnTeachStop.Visible = this.hasCSIII;
            }
            else
            {
                this.btnTeachStop.Visible = false;
                this.btnTeachStart.Visible = this.hasCSIII;
            }
            // Priority is crash, then crash_passive, then crash_active. Note the mapping: crash
            // shows picModulStateCrashActive, and crash_active shows picModulStateCrash.
            if ((StateBits & ModulHwStateFlags.crash) > 0)
            {
                this.picModulStateCrash.Visible = false;
                this.picModulStateCrashActive.Visible = true;
                this.picModulStateCrashPassive.Visible = false;
            }
            else if ((StateBits & ModulHwStateFlags.crash_passive) > 0)
            {
                this.picModulStateCrash.Visible = false;
                this.picModulStateCrashActive.Visible = false;
                this.picModulStateCrashPassive.Visible = true;
            }
            else if ((StateBits & ModulHwStateFlags.crash_active) > 0)
            {
                this.picModulStateCrash.Visible = true;
                this.picModulStateCrashActive.Visible = false;
                this.picModulStateCrashPassive.Visible = false;
            }
            else
            {
                this.picModulStateCrash.Visible = false;
                this.picModulStateCrashActive.Visible = false;
                this.picModulStateCrashPassive.Visible = false;
            }
            // Enabled only when the user may clear crashes and at least one of the three crash
            // bits is set.
            this.btnClearCrash.Enabled = (this.allowClearCrash && ((StateBits & (ModulHwStateFlags.crash | ModulHwStateFlags.crash_active | ModulHwStateFlags.crash_passive)) > 0));
            // Tag records whether any crash bit is set, regardless of allowClearCrash, and is
            // stored as a boxed bool.
            this.btnClearCrash.Tag = ((StateBits & (ModulHwStateFlags.crash | ModulHwStateFlags.crash_active | ModulHwStateFlags.crash_passive)) > 0);
            this.picModulStateCrashSensorFailure.Visible = ((StateBits & ModulHwStateFlags.crash_sensor_failure) > 0);
            // The garage picture follows repair_mode alone. The button below also depends on
            // hasGarage.
            this.picModulStateGarage.Visible = ((StateBits & ModulHwStateFlags.repair_mode) != 0);
            // With repair mode on and garage support present, the button shows the "off" image and
            // text with Tag false. In every other case it shows "on" with Tag true. Visibility
            // follows hasGarage in both branches.
            if (this.hasGarage && ((StateBits & ModulHwStateFlags.repair_mode) > 0))
            {
                this.btnGarageOnOff.Image = global::SolreVik.Properties.Resources.OrderGarageOff16;
                // The key is looked up through Translate, and the second argument is the German
                // text passed with it.
                this.btnGarageOnOff.Text = Translate("GarageOff", "Werkstatt-Modus AUS");
                this.btnGarageOnOff.Tag = false;
                this.btnGarageOnOff.Visible = this.hasGarage;
            }
            else
            {
                this.btnGarageOnOff.Image = global::SolreVik.Properties.Resources.OrderGarageOn16;
                this.btnGarageOnOff.Text = Translate("GarageOn", "Werkstatt-Modus EIN");
                this.btnGarageOnOff.Tag = true;
                this.btnGarageOnOff.Visible = this.hasGarage;
            }

            // Battery priority is hybrid_bat_error, then battery_invalid, then battery_valid. With
            // none of these bits set, all three pictures are hidden.
            if ((StateBits & ModulHwStateFlags.hybrid_bat_error) > 0)
            {
                this.picModulStateBattReader.Visible = true;
                this.picModulStateBattery.Visible = false;
                this.picModulStateBatteryValid.Visible = false;
            }
            else if ((StateBits & ModulHwStateFlags.battery_invalid) > 0)
            {
                this.picModulStateBattReader.Visible = false;
                this.picModulStateBattery.Visible = true;
                this.picModulStateBatteryValid.Visible = false;
            }
            else if ((StateBits & ModulHwStateFlags.battery_valid) > 0)
            {
                this.picModulStateBattReader.Visible = false;
                this.picModulStateBattery.Visible = false;
                this.picModulStateBatteryValid.Visible = true;
            }
            else
            {
                this.picModulStateBattReader.Visible = false;
                this.picModulStateBattery.Visible = false;
                this.picModulStateBatteryValid.Visible = false;
            }

            // The five load-sensor bits are checked in this order, with the error first. Only the
            // first match is shown, and no match hides all five.
            if ((StateBits & ModulHwStateFlags.load_sensor_error) > 0)
            {
                this.picModulStateLoadError.Visible = true;
                this.picModulStateLoad.Visible = false;
                this.picModulStateNoLoad.Visible = false;
                this.picModulStateLoadBat.Visible = false;
                this.picModulStateNoLoadBat.Visible = false;
            }
            else if ((StateBits & ModulHwStateFlags.load_sensor_load) > 0)
            {
                this.picModulStateLoadError.Visible = false;
                this.picModulStateLoad.Visible = true;
                this.picModulStateNoLoad.Visible = false;
                this.picModulStateLoadBat.Visible = false;
                this.picModulStateNoLoadBat.Visible = false;
            }
            else if ((StateBits & ModulHwStateFlags.load_sensor_noload) > 0)
            {
                this.picModulStateLoadError.Visible = false;
                this.picModulStateLoad.Visible = false;
                this.picModulStateNoLoad.Visible = true;
                this.picModulStateLoadBat.Visible = false;
                this.picModulStateNoLoadBat.Visible = false;
            }
            else if ((StateBits & ModulHwStateFlags.load_sensor_load_bat) > 0)
            {
                this.picModulStateLoadError.Visible = false;
                this.picModulStateLoad.Visible = false;
                this.picModulStateNoLoad.Visible = false;
                this.picModulStateLoadBat.Visible = true;
                this.picModulStateNoLoadBat.Visible = false;
            }
            else if ((StateBits & ModulHwStateFlags.load_sensor_noload_bat) > 0)
            {
                this.picModulStateLoadError.Visible = false;
                this.picModulStateLoad.Visible = false;
                this.picModulStateNoLoad.Visible = false;
                this.picModulStateLoadBat.Visible = false;
                this.picModulStateNoLoadBat.Visible = true;
            }
            else
            {
                this.picModulStateLoadError.Visible = false;
                this.picModulStateLoad.Visible = false;
                this.picModulStateNoLoad.Visible = false;
                this.picModulStateLoadBat.Visible = false;
                this.picModulStateNoLoadBat.Visible = false;
            }

            // The time alarm, used-hours alarm and login-hours alarm groups below each use the
            // same order: overdue, then due, then warning.
            if ((StateBits & ModulHwStateFlags.time_alarm_overdue) > 0)
            {
                this.picModulStateUvvOverdue.Visible = true;
                this.picModulStateUvvAlarm.Visible = false;
                this.picModulStateUvvWarning.Visible = false;
            }
            else if ((StateBits & ModulHwStateFlags.time_alarm_due) > 0)
            {
                this.picModulStateUvvOverdue.Visible = false;
                this.picModulStateUvvAlarm.Visible = true;
                this.picModulStateUvvWarning.Visible = false;
            }
            else if ((StateBits & ModulHwStateFlags.time_alarm_warning) > 0)
            {
                this.picModulStateUvvOverdue.Visible = false;
                this.picModulStateUvvAlarm.Visible = false;
                this.picModulStateUvvWarning.Visible = true;
            }
            else
            {
                this.picModulStateUvvOverdue.Visible = false;
                this.picModulStateUvvAlarm.Visible = false;
                this.picModulStateUvvWarning.Visible = false;
            }

            // Same three-level selection as the time alarm group, driven by the used_hours bits.
            if ((StateBits & ModulHwStateFlags.used_hours_alarm_overdue) > 0)
            {
                this.picModulStateBtrOverdue.Visible = true;
                this.picModulStateBtrAlarm.Visible = false;
                this.picModulStateBtrWarning.Visible = false;
            }
            else if ((StateBits & ModulHwStateFlags.used_hours_alarm_due) > 0)
            {
                this.picModulStateBtrOverdue.Visible = false;
                this.picModulStateBtrAlarm.Visible = true;
                this.picModulStateBtrWarning.Visible = false;
            }
            else if ((StateBits & ModulHwStateFlags.used_hours_alarm_warning) > 0)
            {
                this.picModulStateBtrOverdue.Visible = false;
                this.picModulStateBtrAlarm.Visible = false;
                this.picModulStateBtrWarning.Visible = true;
            }
            else
            {
                this.picModulStateBtrOverdue.Visible = false;
                this.picModulStateBtrAlarm.Visible = false;
                this.picModulStateBtrWarning.Visible = false;
            }

            // Same three-level selection, driven by the login_hours bits.
            if ((StateBits & ModulHwStateFlags.login_hours_alarm_overdue) > 0)
            {
                this.picModulStateEffOverdue.Visible = true;
                this.picModulStateEffAlarm.Visible = false;
                this.picModulStateEffWarning.Visible = false;
            }
            else if ((StateBits & ModulHwStateFlags.login_hours_alarm_due) > 0)
            {
                this.picModulStateEffOverdue.Visible = false;
                this.picModulStateEffAlarm.Visible = true;
                this.picModulStateEffWarning.Visible = false;
            }
            else if ((StateBits & ModulHwStateFlags.login_hours_alarm_warning) > 0)
            {
                this.picModulStateEffOverdue.Visible = false;
                this.picModulStateEffAlarm.Visible = false;
                this.picModulStateEffWarning.Visible = true;
            }
            else
            {
                this.picModulStateEffOverdue.Visible = false;
                this.picModulStateEffAlarm.Visible = false;
                this.picModulStateEffWarning.Visible = false;
            }
        }

        /// <summary>
        /// TimeSpan.MinValue is the marker for an unknown offset. In that case the sign pictures
        /// are left as they were, the label shows the invalid-date text, and the panel turns
        /// yellow.
        /// </summary>
        private void SetClockDiff(System.TimeSpan ClockDiff)
        {
            // The running time-sync count is refreshed from dtOrders on every call, before the
            // offset is shown.
            this.RunningClockSync = CountRunningOrders((MEKM3.OrderTypes.TimeSync));
            string InvalidTimeString;
            long DiffSeconds;
            if (ClockDiff == System.TimeSpan.MinValue)
            {
                // long.MinValue carries the "unknown" case forward to the colour test below.
                DiffSeconds = long.MinValue;
                InvalidTimeString = CommonTranslations.InvalidDate;
            }
            else
            {
                // The cast truncates toward zero. For example, -90.7 s becomes -90, which selects
                // the minus picture and formats 90 for the label.
                DiffSeconds = (long)ClockDiff.TotalSeconds;
                if (DiffSeconds < 0)
                {
                    this.picClockDiffPlus.Visible = false;
                    this.picClockDiffPlusMinus.Visible = false;
                    this.picClockDiffMinus.Visible = true;
                }
                else if (DiffSeconds > 0)
                {
                    this.picClockDiffMinus.Visible = false;
                    this.picClockDiffPlusMinus.Visible = false;
                    this.picClockDiffPlus.Visible = true;
                }
                else
                {
                    this.picClockDiffMinus.Visible = false;
                    this.picClockDiffPlus.Visible = false;
                    this.picClockDiffPlusMinus.Visible = true;
                }
                // The label always shows the absolute value, so the direction is conveyed only by
                // the plus, minus or plus-minus picture.
                InvalidTimeString = MEKM3.MekmUserSettings.UserSettings.FormatBtr(Math.Abs(DiffSeconds), BtrFormats.HoursMinutesSeconds);
            }
            // The label is reassigned only when its text actually changes.
            if (this.lblClockDiffValue.Text != InvalidTimeString)
            {
                this.lblClockDiffValue.Text = InvalidTimeString;
            }
            // The unknown test comes first and short-circuits. This keeps Math.Abs from ever
            // receiving long.MinValue, which would throw an OverflowException. Offsets larger than
            // CableAutoSyncClockMaxDiffTotalSeconds in either direction are highlighted.
            if ((DiffSeconds == long.MinValue) || (MekmGlobalSettings.GlobalSettings.CableAutoSyncClockMaxDiffTotalSeconds < Math.Abs(DiffSeconds)))
            {
                this.panelTimeSync.BackColor = Color.Yellow;
            }
            else
            {
                this.panelTimeSync.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Caches the module's memory and limit parameters so later calls to SetProgramState(Guid)
        /// can recompute the update need without them.
        /// </summary>
        private void SetProgramState(Guid ModulID, bool MemResizable, int MaxTransponder, int MaxLog)
        {
            this.LastModulID = ModulID;
            this.LastMemResizable = MemResizable;
            this.LastMaxTransponder = MaxTransponder;
            this.LastMaxLog = MaxLog;
            SetProgramState(ModulID);
        }

        /// <summary>
        /// Re-evaluates the update need from the cached values. It requires the four-argument
        /// overload to have run first for the same module.
        /// </summary>
        private void SetProgramState(Guid ModulID)
        {
            // Calls for any module other than the cached one are ignored.
            if (ModulID != this.LastModulID) return;
            // The shift drops the low byte of hybridTypeVersionSub. For example, 0x465000 >> 8
            // gives 0x4650.
            MekmOrderCreatorInteractive.NeedUpdateStates NUS = InteractiveOrderCreator.GetNeedUpdate(ModulID, (this.hybridTypeVersionSub >> 8), this.LastMemResizable, this.LastMaxTransponder, this.LastMaxLog);
            PictureBox pb = null;
            string Txt = "";
            Color col = Color.Transparent;
            // Chooses the picture, background colour and text for the state. The OK, locked and
            // running states use a transparent background, a quick update uses yellow, and every
            // other known state uses red. The three "impossible" states share one picture.
            switch (NUS)
            {
                case MekmOrderCreatorInteractive.NeedUpdateStates.OK:
                    pb = this.picProgramStateOK;
                    col = Color.Transparent;
                    Txt = CommonTranslations.OK;
                    break;
                case MekmOrderCreatorInteractive.NeedUpdateStates.OKButLocked:
                    pb = this.picProgramStateOKButLocked;
                    col = Color.Transparent;
                    Txt = CommonTranslations.OKButLocked;
                    break;
                case MekmOrderCreatorInteractive.NeedUpdateStates.OrderRunning:
                    pb = this.picProgramStateRunning;
                    col = Color.Transparent;
                    Txt = CommonTranslations.UpdateRunning;
                    break;
                case MekmOrderCreatorInteractive.NeedUpdateStates.QuickUpdateNeeded:
                    pb = this.picProgramStateQuick;
                    col = Color.Yellow;
                    Txt = CommonTranslations.QuickUpdateNeeded;
                    break;
                case MekmOrderCreatorInteractive.NeedUpdateStates.FullUpdateNeeded:
                    pb = this.picProgramStateFull;
                    col = Color.Red;
                    Txt = CommonTranslations.FullUpdateNeeded;
                    break;
                case MekmOrderCreatorInteractive.NeedUpdateStates.ConfigAlarmUpdateNeeded:
                    pb = this.picProgramStateConfigAlarm;
                    col = Color.Red;
                    Txt = CommonTranslations.ConfigAlarmUpdateNeeded;
                    break;
                case MekmOrderCreatorInteractive.NeedUpdateStates.ConfigUpdateNeeded:
                    pb = this.picProgramStateConfig;
                    col = Color.Red;
                    Txt = CommonTranslations.ConfigUpdateNeeded;
                    break;
                case MekmOrderCreatorInteractive.NeedUpdateStates.MemUpdateNeeded:
                    pb = this.picProgramStateMem;
                    col = Color.Red;
                    Txt = CommonTranslations.MemUpdateNeeded;
                    break;
                case MekmOrderCreatorInteractive.NeedUpdateStates.ToManyMastersForUpdate:
                    pb = this.picProgramStateImpossible;
                    col = Color.Red;
                    Txt = CommonTranslations.ToManyMasters;
                    break;
                case MekmOrderCreatorInteractive.NeedUpdateStates.ToManyUsers:
                    pb = this.picProgramStateImpossible;
                    col = Color.Red;
                    Txt = CommonTranslations.ToManyUsers;
                    break;
                case MekmOrderCreatorInteractive.NeedUpdateStates.NoUpdatePossible:
                    pb = this.picProgramStateImpossible;
                    col = Color.Red;
                    Txt = CommonTranslations.NoUpdatePossible;
                    break;
                default:
                    // For an unlisted state there is no picture, the label shows the enum member's
                    // name, and the background is a neutral dark colour.
                    Txt = NUS.ToString();
                    col = SystemColors.ControlDark;
                    break;
            }

            // The pictures are reset only when the chosen one is not already showing, so repeated
            // calls with the same state leave them untouched. When there is no chosen picture, all
            // of them are hidden.
            if (pb == null || !pb.Visible)
            {
                this.picProgramStateConfigAlarm.Visible = false;
                this.picProgramStateConfig.Visible = false;
                this.picProgramStateFull.Visible = false;
                this.picProgramStateImpossible.Visible = false;
                this.picProgramStateMem.Visible = false;
                this.picProgramStateOK.Visible = false;
                this.picProgramStateOKButLocked.Visible = false;
                this.picProgramStateQuick.Visible = false;
                this.picProgramStateRunning.Visible = false;
                if (pb != null) pb.Visible = true;
            }
            // Label and colour are written only when they differ from what is already shown.
            if (this.lblProgramStateValue.Text != Txt)
            {
                this.lblProgramStateValue.Text = Txt;
            }
            if (this.panelProgramStateValue.BackColor != col)
            {
                this.panelProgramStateValue.BackColor = col;
            }

            // When no update is possible, both force checkboxes are cleared and disabled. In every
            // other state they are re-enabled, and their checked state is kept.
            switch (NUS)
            {
                case MekmOrderCreatorInteractive.NeedUpdateStates.ToManyMastersForUpdate:
                case MekmOrderCreatorInteractive.NeedUpdateStates.ToManyUsers:
                case MekmOrderCreatorInteractive.NeedUpdateStates.NoUpdatePossible:
                    this.chkProgramFull.Checked = false;
                    this.chkProgramMem.Checked = false;
                    this.chkProgramFull.Enabled = false;
                    this.chkProgramMem.Enabled = false;
                    break;
                default:
                    this.chkProgramFull.Enabled = true;
                    this.chkProgramMem.Enabled = true;
                    break;
            }
            // Tag is true whenever the state is anything other than OK, OKButLocked or
            // OrderRunning, including unlisted states. The checkbox handlers read this value.
            this.btnProgram.Tag = (
                NUS != MekmOrderCreatorInteractive.NeedUpdateStates.OK &&
                NUS != MekmOrderCreatorInteractive.NeedUpdateStates.OKButLocked &&
                NUS != MekmOrderCreatorInteractive.NeedUpdateStates.OrderRunning);
            // The program button requires allowProgram, plus either a needed update or a
            // user-forced full or memory program. The same formula appears in both checkbox
            // handlers.
            this.btnProgram.Enabled = (this.allowProgram && ((bool)this.btnProgram.Tag || this.chkProgramFull.Checked || this.chkProgramMem.Checked));
        }

        /// <summary>
        /// Counts unfinished rows in dtOrders whose PossibleConnections includes the current
        /// ConnectionType and whose OrderType shares any bit with the mask. A combined mask such as
        /// ReadBtr | SetBtr therefore counts rows of either type.
        /// </summary>
        private int CountRunningOrders(MEKM3.OrderTypes OrderType)
        {
            int Sum = 0;
            foreach (DataSetDa.DaOrdersWithStateRow row in this.dtOrders.Rows)
            {
                // Progress -1..101 counts as not finished, because 102 is done and 103 is error.
                if ((row.Progress >= -1) && (row.Progress < 102) && ((row.PossibleConnections & (int)this.ConnectionType) > 0) && ((row.OrderType & (int)OrderType) > 0))
                {
                    // A matching row is counted only when either the form's connection or the
                    // row's selected connection is Direct or SerialPoll.
                    if ((this.ConnectionType == ConnectionDrivers.Direct) || (this.ConnectionType == MEKM3.ConnectionDrivers.SerialPoll) || (row.SelectedConnection == (int)MEKM3.ConnectionDrivers.SerialPoll) || (row.SelectedConnection == (int)ConnectionDrivers.Direct))
                    {
                        Sum++;
                    }
                }
            }
            return Sum;
        }

        /// <summary>
        /// Stores the log figures, sets up the read-count spinner, and updates the highlight and
        /// the read buttons based on whether a read-log order is running.
        /// </summary>
        private void SetLogSize(Guid ModulID, int MaxLog, int LogCount, int NewLogCount)
        {
            this.LastMaxLog = MaxLog;
            this.LogCount = LogCount;
            this.NewLogCount = NewLogCount;
            // Maximum is set before Value so that the following assignment falls inside the new
            // range. For example, MaxLog 20 gives Value 20, and MaxLog 500 gives Value 50.
            this.numLogReadNum.Maximum = MaxLog;
            this.numLogReadNum.Value = Math.Min(50, MaxLog);
            this.lblLogMaxSizeValue.Text = MaxLog.ToString();
            // Both value labels take the size of the max-size label, so the three share one width.
            this.lblLocActualSizeValue.Size = this.lblLogMaxSizeValue.Size;
            this.lblLogCountNewValue.Size = this.lblLogMaxSizeValue.Size;
            // A negative count is shown as blank.
            this.lblLocActualSizeValue.Text = (LogCount < 0) ? "" : LogCount.ToString();
            this.lblLogCountNewValue.Text = (NewLogCount < 0) ? "" : NewLogCount.ToString();
            this.RunningLog = CountRunningOrders((MEKM3.OrderTypes.ReadLog));
            // New entries are highlighted only while no read-log order is pending.
            this.panelLogCountrNewValue.BackColor = (NewLogCount > 0) && (RunningLog == 0) ? Color.Yellow : Color.Transparent;
            this.picLogRunning.Visible = this.RunningLog > 0;
            // Reading only the new entries requires permission, at least one new entry, and no
            // read-log order in progress.
            this.btnLogReadNew.Enabled = this.allowReadLog && (NewLogCount > 0) && (this.RunningLog == 0);
            // The chained assignment enables the read-all button and the count panel together.
            // Because the test is LogCount != 0, a negative (unknown) count still enables them.
            this.btnLogReadAll.Enabled = this.flowReadLogNum.Enabled = (this.allowReadLog && (LogCount != 0));
        }

        /// <summary>
        /// Stores the last and current counter values. A value of -1 means unknown and is shown as
        /// blank. Without allowViewBtr, known values are masked.
        /// </summary>
        private void SetBtr(Guid ModulID, long LastBtrCounter, long LastEffCounter, long ActualBtrCounter, long ActualEffCounter)
        {
            this.LastBtrCounter = LastBtrCounter;
            this.LastEffCounter = LastEffCounter;
            this.ActualBtrCounter = ActualBtrCounter;
            this.ActualEffCounter = ActualEffCounter;
            if (this.allowViewBtr)
            {
                this.lblLastBtrValue.Text = (LastBtrCounter == -1) ? "" : FormatCounterTime(LastBtrCounter, "", "- ");
                this.lblLastEffValue.Text = (LastEffCounter == -1) ? "" : FormatCounterTime(LastEffCounter, "", "- ");
                this.lblActualBtrValue.Text = (ActualBtrCounter == -1) ? "" : FormatCounterTime(ActualBtrCounter, "", "- ");
                this.lblActualEffValue.Text = (ActualEffCounter == -1) ? "" : FormatCounterTime(ActualEffCounter, "", "- ");
            }
            else
            {
                this.lblLastBtrValue.Text = (LastBtrCounter == -1) ? "" : "**:**:**";
                this.lblLastEffValue.Text = (LastEffCounter == -1) ? "" : "**:**:**";
                this.lblActualBtrValue.Text = (ActualBtrCounter == -1) ? "" : "**:**:**";
                this.lblActualEffValue.Text = (ActualEffCounter == -1) ? "" : "**:**:**";
            }
            // Both reading and setting the counters count as a running counter order.
            this.RunningBtr = CountRunningOrders((MEKM3.OrderTypes.ReadBtr | MEKM3.OrderTypes.SetBtr));
            // The panel turns yellow when either the Btr pair or the Eff pair differs, the current
            // value is known, and no counter order runs. For example, last 100 and actual 160 with
            // nothing running gives yellow.
            if (((LastBtrCounter != ActualBtrCounter) && (ActualBtrCounter != -1) && (this.RunningBtr == 0)) || ((LastEffCounter != ActualEffCounter) && (ActualEffCounter != -1) && (this.RunningBtr == 0)))
            {
                this.panelBtrEffValue.BackColor = Color.Yellow;
            }
            else
            {
                this.panelBtrEffValue.BackColor = Color.Transparent;
            }
            // The running picture is tied to the count just computed.
            this.picBtrRunning.Visible = this.RunningBtr > 0;
        }

        /// <summary>
        /// Entry point for flag updates. Updates for any module other than the form's modulID are
        /// dropped.
        /// </summary>
        public void ChangeModulState(Guid ModulID, MEKM3.ModulHwStateFlags StateBits)
        {
            if (this.modulID == ModulID)
            {
                SetModulStates(StateBits);
            }
        }

        /// <summary>
        /// Returns FirmwareF only for versions inside the second inclusive range below, and None
        /// for everything else. The test on the top byte (&gt;&gt; 16) is checked first.
        /// </summary>
        private FirmwareTypes NeedFirmwareUpdate()
        {
            // For example, 0x465000 >> 16 is 0x46, so that value does not take this branch.
            if ((this.hybridTypeVersionSub >> 16) == 0x50) // 0x50: simulation
            {
                return FirmwareTypes.None;
            }
            else if ((this.hybridTypeVersionSub >= 0x461000 /* F-10 */) && (this.hybridTypeVersionSub <= Firmware.VersionF /* F-24 */))
            {
                return FirmwareTypes.None;
            }
            else if ((this.hybridTypeVersionSub >= 0x465000 /* F-50 */) && (this.hybridTypeVersionSub <= Firmware.VersionF70))
            {
                return FirmwareTypes.FirmwareF;
            }
            return FirmwareTypes.None;
        }

        /// <summary>
        /// Acts only when the option becomes checked. Unchecking it leaves btnFirmwareUpdate as it
        /// was.
        /// </summary>
        private void optFirmwareF_CheckedChanged(object sender, EventArgs e)
        {
            if (this.optFirmwareF.Checked)
            {
                // Whether the update is allowed is decided by Firmware.Hybrid_F_Allowed, using the
                // version without its low byte and deviceVersionShort.
                this.btnFirmwareUpdate.Enabled = Firmware.Hybrid_F_Allowed((this.hybridTypeVersionSub >> 8), this.deviceVersionShort);
            }
        }

        /// <summary>
        /// Returns the largest OrderID in dtOrders, or 0 when the table is empty. The result is
        /// passed to the query in tmrOrdersAdded_Tick.
        /// </summary>
        private int GetMaxOrderID()
        {
            int Max = 0;
            foreach (DataSetDa.DaOrdersWithStateRow RowOrder in this.dtOrders.Rows)
            {
                if (RowOrder.OrderID > Max)
                {
                    Max = RowOrder.OrderID;
                }
            }
            return Max;
        }

        /// <summary>
        /// Fetches this module's orders in the waiting-for-manual-execution state, imports the ones
        /// dtOrders lacks, and switches the form into running mode when anything was imported.
        /// </summary>
        private void tmrOrdersAdded_Tick(object sender, EventArgs e)
        {
            bool OrdersAdded = false;
            // The timer is stopped on entry, and this method does not start it again.
            this.tmrOrdersAdded.Stop();
            try
            {
                // Without a module ID, nothing is fetched and OrdersAdded stays false.
                if (this.modulID != Guid.Empty)
                {
                    int MaxOrderID = GetMaxOrderID();
                    DataSetDa.DaOrdersWithStateDataTable daOrders;
                    try
                    {
                        // A SqlException is retried once after 100 ms. A second failure propagates
                        // to the outer catch and shows an error box.
                        daOrders = this.Da.taDaOrdersWithState.GetDataByModulIDAndOrderStateAndMaxOrderID(this.modulID, (int)OrderStates.State_WaitForManExecuton, MaxOrderID);
                    }
                    catch (global::System.Data.SqlClient.SqlException)
                    {
                        Thread.Sleep(100);
                        daOrders = this.Da.taDaOrdersWithState.GetDataByModulIDAndOrderStateAndMaxOrderID(this.modulID, (int)OrderStates.State_WaitForManExecuton, MaxOrderID);
                    }
                    foreach (DataSetDa.DaOrdersWithStateRow RowOrder in daOrders)
                    {
                        // A first pass over the results runs before any import. Any new TimeSync
                        // order makes the worker reconnect the module, hides the form and returns,
                        // so nothing is imported in that case.
                        if (((RowOrder.OrderType & ((int)MEKM3.OrderTypes.TimeSync)) > 0) && (this.dtOrders.FindByOrderID(RowOrder.OrderID) == null))
                        {
                            this.orderWorker.ReconnectModul();
                            this.Hide();
                            return;
                        }
                    }
                    // Second pass: rows are matched by OrderID, so an order already in dtOrders is
                    // never imported twice.
                    foreach (DataSetDa.DaOrdersWithStateRow RowOrder in daOrders)
                    {
                        if (this.dtOrders.FindByOrderID(RowOrder.OrderID) == null)
                        {
                            OrdersAdded = true;
                            // ImportRow adds a copy to dtOrders, which is why rowOrder is then
                            // looked up in dtOrders rather than taken from daOrders.
                            this.dtOrders.ImportRow(RowOrder);
                            // rowOrder is filled only if it was still unset and this row is the
                            // current order, so an existing reference is not replaced.
                            if ((this.rowOrder == null) && (this.orderID == RowOrder.OrderID))
                            {
                                this.rowOrder = this.dtOrders.FindByOrderID(this.orderID);
                            }
                        }
                    }
                    if (daOrders != null)
                    {
                        daOrders.Dispose();
                    }
                }
                if (OrdersAdded)
                {
                    this.lblNoOrders.Visible = false;
                    this.picOrdersDone.Visible = false;
                    this.picNoOrders.Visible = false;
                    this.picError.Visible = false;

                    this.picOrdersRunning.Visible = true;
                    this.lblOrderState.Text = Translate("OrderStateRunning", "Aufträge laufen...");
                    this.btnRefresh.Enabled = false;
                    if (this.dtOrders.Rows.Count > 0)
                    {
                        // Allows 100 units per order. The maximum only grows here; for example, 3
                        // rows raise it to 300 unless it is already larger.
                        if (this.progressBarModul.Maximum < (this.dtOrders.Rows.Count * 100))
                        {
                            this.progressBarModul.Maximum = (this.dtOrders.Rows.Count * 100);
                        }
                    }
                    this.progressBarModul.Visible = true;
                    // Re-evaluates with the cached module parameters, because the newly imported
                    // orders can change the update state.
                    SetProgramState(this.modulID);
                    // If a read-log order is now among the unfinished rows, its highlight is
                    // dropped and the read-new button is disabled.
                    if ((CountRunningOrders((MEKM3.OrderTypes.ReadLog)) > 0))
                    {
                        this.panelLogCountrNewValue.BackColor = Color.Transparent;
                        this.picLogRunning.Visible = true;
                        this.btnLogReadNew.Enabled = false;
                    }
                    // Counter orders that are now running likewise drop the counter highlight and
                    // show the running picture.
                    if ((CountRunningOrders((MEKM3.OrderTypes.ReadBtr | MEKM3.OrderTypes.SetBtr)) > 0))
                    {
                        this.panelBtrEffValue.BackColor = Color.Transparent;
                        this.picBtrRunning.Visible = true;
                    }
                    // The restart happens only when orderWorker is a MekmOrderWorkerInterface.
                    // Otherwise it is skipped silently.
                    MekmOrderWorkerInterface omi = this.orderWorker as MekmOrderWorkerInterface;
                    if (omi != null)
                    {
                        omi.RestartDoOrders();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure in this tick is shown in an error box, which is kept in ErrorBoxes.
                this.ErrorBoxes.Add(frmErrorBox.Show(this, MEKM3.ErrorNums.CheckRowsAndUpdateStates, this.Text, ex));
            }
        }

        private void chkProgramFull_CheckedChanged(object sender, EventArgs e)
        {
            // The (bool) cast requires SetProgramState to have stored a bool in Tag. A null Tag
            // would throw here.
            this.btnProgram.Enabled = (this.allowProgram && ((bool)this.btnProgram.Tag || this.chkProgramFull.Checked || this.chkProgramMem.Checked));
        }

        private void chkProgramMem_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the memory option disables the full option but leaves its checked state
            // unchanged.
            this.chkProgramFull.Enabled = !this.chkProgramMem.Checked;
            this.btnProgram.Enabled = (this.allowProgram && ((bool)this.btnProgram.Tag || this.chkProgramFull.Checked || this.chkProgramMem.Checked));
        }

        private void chkLogReadNum_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment enables the spinner and its label together, following the
            // checkbox.
            this.numLogReadNum.Enabled = this.lblLogReadNum.Enabled = this.chkLogReadNum.Checked;
        }

        private void dgvOrders_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            SetRowColors(-1);
        }

        /// <summary>
        /// Polls the database state of each started, unfinished row and writes 103 for error or 102
        /// for finished into Progress. It then refreshes the program, log and counter display if
        /// any row finished or failed.
        /// </summary>
        private void tmrOrdersSaveDone_Tick(object sender, EventArgs e)
        {
            this.tmrOrdersSaveDone.Stop();
            try
            {
                Guid ModulID2 = Guid.Empty;
                bool LogNewDone = false;
                bool BtrDone = false;
                bool LogNewRunning = false;
                bool BtrRunning = false;
                DataSetDa.DaOrdersWithStateRow RowModul = null;
                foreach (DataSetDa.DaOrdersWithStateRow row in this.dtOrders.Rows)
                {
                    // Outside PreInitMode, PreModulChange rows are hidden and skipped. They take
                    // no part in the checks below and cannot become RowModul.
                    if (!PreInitMode && ((row.OrderType & ((int)MEKM3.OrderTypes.PreModulChange)) > 0))
                    {
                        row.Visible = (byte)0;
                        continue;
                    }
                    // Only rows with Progress from 0 to 101 are polled. Rows at -1 are not
                    // queried, although they still count as running below.
                    if ((row.Progress >= 0) && (row.Progress < 102))
                    {
                        int? OrderState = null;
                        try
                        {
                            // The query is retried once after 100 ms on a SqlException. A second
                            // failure reaches the outer catch.
                            OrderState = this.Da.taDaOrders.GetOrderState(row.OrderID);
                        }
                        catch (global::System.Data.SqlClient.SqlException)
                        {
                            Thread.Sleep(100);
                            OrderState = this.Da.taDaOrders.GetOrderState(row.OrderID);
                        }
                        if (OrderState != null)
                        {
                            if ((int)OrderState == (int)OrderStates.State_Error)
                            {
                                row.Progress = (short)103;
                                ModulID2 = row.ModulID;
                            }
                            else if ((int)OrderState == (int)OrderStates.State_Finished)
                            {
                                row.Progress = (short)102;
                                ModulID2 = row.ModulID;
                                // A finished read-log order marks the new-log figure as consumed.
                                if ((row.OrderType & ((int)MEKM3.OrderTypes.ReadLog)) > 0)
                                {
                                    LogNewDone = true;
                                }
                                if ((row.OrderType & (int)(MEKM3.OrderTypes.ReadBtr | MEKM3.OrderTypes.SetBtr)) > 0)
                                {
                                    BtrDone = true;
                                }
                            }
                        }
                    }
                    // This check runs after the update above, so a row that has just become 102 or
                    // 103 in this pass no longer counts as running.
                    if ((row.Progress >= -1) && (row.Progress < 102))
                    {
                        if ((row.OrderType & ((int)MEKM3.OrderTypes.ReadLog)) > 0)
                        {
                            LogNewRunning = true;
                        }
                        if ((row.OrderType & (int)(MEKM3.OrderTypes.ReadBtr | MEKM3.OrderTypes.SetBtr)) > 0)
                        {
                            BtrRunning = true;
                        }
                    }
                    // After the loop, RowModul holds the last row that was not skipped.
                    RowModul = row;
                }
                // If that last row ended in error and has any bit set in the low 16 bits of
                // OrderType, the refresh below is triggered for its module.
                if ((RowModul != null) && (RowModul.Progress == 103) && ((RowModul.OrderType & 0xFFFF) > 0))
                {
                    ModulID2 = RowModul.ModulID;
                }
                if (ModulID2 != Guid.Empty)
                {
                    // SetProgramState ignores ModulID2 unless it matches the cached module.
                    SetProgramState(ModulID2);
                    if (LogNewDone)
                    {
                        // After a finished log read, the new count is shown as 0. The running
                        // picture stays only if another read-log order is still pending.
                        this.lblLogCountNewValue.Text = "0";
                        this.panelLogCountrNewValue.BackColor = Color.Transparent;
                        this.picLogRunning.Visible = LogNewRunning;
                    }
                    if (BtrDone)
                    {
                        // The current counter texts are copied into the "last" labels without
                        // reloading, so the pair no longer differs and the highlight is cleared.
                        this.lblLastBtrValue.Text = this.lblActualBtrValue.Text;
                        this.lblLastEffValue.Text = this.lblActualEffValue.Text;
                        this.panelBtrEffValue.BackColor = Color.Transparent;
                        this.picBtrRunning.Visible = BtrRunning;
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.ErrorBoxes.Add(frmErrorBox.Show(this, MEKM3.ErrorNums.CheckRowsAndUpdateStates, this.Text, ex));
            }
        }

        /// <summary>
        /// Progress callback for the current order. It updates the row's Progress, the
        /// remaining-time cell of the started grid row, and the overall bar. All exceptions are
        /// swallowed.
        /// </summary>
        public void Progress(int OrderID, int Percent, int ThisConnectionReallyPercent)
        {
            try
            {
                // Reports for any other order are ignored.
                if (this.orderID != OrderID) return;
                int p2 = ThisConnectionReallyPercent;
                if (p2 > 100)
                {
                    p2 = 100;
                }
                else if (p2 < 0)
                {
                    p2 = 0;
                }
                // Clamping to 0..100 keeps Progress below the 102 and 103 codes that the save-done
                // timer uses for finished and failed orders.
                int p = Percent;
                if (Percent > 100)
                {
                    p = 100;
                }
                else if (Percent < 0)
                {
                    p = 0;
                }
                if (this.rowOrder != null)
                {
                    this.rowOrder.Progress = (short)p;
                }

                try
                {
                    // The estimate needs a connection percentage above 0, which also rules out
                    // division by zero, and the started grid row must be showing this OrderID.
                    if ((p2 > 0) &&
                        (this.StartedOrderDgvRow != null) &&
                        (this.StartedOrderDgvRow.Cells[this.colOrderID.Index].Value != null) &&
                        ((int)this.StartedOrderDgvRow.Cells[this.colOrderID.Index].Value == OrderID))
                    {
                        // Elapsed time in 100 ns ticks. No estimate is made during the first 3
                        // seconds.
                        long TimeCalc = DateTime.Now.Ticks - StartOrderTime.Ticks;
                        if (TimeCalc > 30000000)
                        {
                            // Remaining time is elapsed / p2 × (100 − p2). For example, 60 s
                            // elapsed at p2 = 20 gives 600,000,000 / 20 × 80 = 2,400,000,000
                            // ticks, which is 240 s.
                            TimeCalc = TimeCalc / p2;
                            TimeCalc = TimeCalc * (100 - p2);
                            long LeftSecondsCalc = TimeCalc / 10000000;
                            // The estimate is written when more than 15 s remain, when the two
                            // percentages differ, or when the cell already holds text. This lets
                            // an estimate that is already showing keep counting down to the
                            // 5-second bucket.
                            if ((LeftSecondsCalc > 15) ||
                                ((p != p2) ||
                                ((this.StartedOrderDgvRow.Cells[this.colDummy.Index].Value != null) && (this.StartedOrderDgvRow.Cells[this.colDummy.Index].Value.ToString() != ""))))
                            {
                                if (LeftSecondsCalc > 300)
                                {
                                    // Above 300 s, the estimate is rounded to whole minutes. For
                                    // example, 400 s gives (430) / 60 = 7.
                                    long DiaplayCalc = (LeftSecondsCalc + 30) / 60;
                                    this.StartedOrderDgvRow.Cells[this.colDummy.Index].Value = string.Format(global::MekmTranslator.CommonTranslations.MinutesLeft, DiaplayCalc.ToString());
                                }
                                else if (LeftSecondsCalc > 60)
                                {
                                    // From 61 to 300 s, the value is shown as minutes:seconds in
                                    // 15-second steps, rounded up. For example, 240 s gives 255 /
                                    // 15 = 17, which is 4 minutes and 1 × 15 seconds, so "4:15".
                                    int DiaplayCalc = ((int)LeftSecondsCalc + 15) / 15;
                                    int DiaplayCalc2 = DiaplayCalc / 4;
                                    DiaplayCalc -= DiaplayCalc2 * 4;
                                    DiaplayCalc *= 15;
                                    this.StartedOrderDgvRow.Cells[this.colDummy.Index].Value = string.Format(global::MekmTranslator.CommonTranslations.MinutesLeft, DiaplayCalc2.ToString() + ":" + DiaplayCalc.ToString("00"));
                                }
                                else if (LeftSecondsCalc > 45)
                                {
                                    // Short times are shown as fixed seconds buckets: 46–60 shows
                                    // 60, down to 5 for 5 s or less.
                                    this.StartedOrderDgvRow.Cells[this.colDummy.Index].Value = string.Format(global::MekmTranslator.CommonTranslations.SecondsLeft, "60");
                                }
                                else if (LeftSecondsCalc > 30)
                                {
                                    this.StartedOrderDgvRow.Cells[this.colDummy.Index].Value = string.Format(global::MekmTranslator.CommonTranslations.SecondsLeft, "45");
                                }
                                else if (LeftSecondsCalc > 15)
                                {
                                    this.StartedOrderDgvRow.Cells[this.colDummy.Index].Value = string.Format(global::MekmTranslator.CommonTranslations.SecondsLeft, "30");
                                }
                                else if (LeftSecondsCalc > 10)
                                {
                                    this.StartedOrderDgvRow.Cells[this.colDummy.Index].Value = string.Format(global::MekmTranslator.CommonTranslations.SecondsLeft, "15");
                                }
                                else if (LeftSecondsCalc > 5)
                                {
                                    this.StartedOrderDgvRow.Cells[this.colDummy.Index].Value = string.Format(global::MekmTranslator.CommonTranslations.SecondsLeft, "10");
                                }
                                else
                                {
                                    this.StartedOrderDgvRow.Cells[this.colDummy.Index].Value = string.Format(global::MekmTranslator.CommonTranslations.SecondsLeft, "5");
                                }
                            }
                        }
                    }
                }
                catch { }

                // The overall bar adds 100 per completed order to the current percentage and is
                // capped at Maximum. For example, 2 done at 40 % gives 240.
                int Percent3 = (this.orderDoneCount * 100) + p;
                if (Percent3 <= this.progressBarModul.Maximum)
                {
                    this.progressBarModul.Value = Percent3;
                }
                else
                {
                    this.progressBarModul.Value = this.progressBarModul.Maximum;
                }
            }
            catch { }
        }
    }
}
