/*
 * Edits the login-related settings of the selected profile row: relay switching mode and time,
 * presence detection, sleep mode, start and stop delays, the login lock after power-on, and
 * battery and electrolyte logging. RefreshData copies the row into the controls while the Updating
 * flag is set. The event handlers write control values back to SelectedProfileRow and call
 * SetChanged, but most of them skip the write while Updating is true, so loading a profile does
 * not mark it as changed. What is shown or enabled depends on the profile type (smartlock,
 * basicsmart, hybrid), on light mode and on admin mode. Activate caches admin mode in
 * LocalAdminMode before calling the base class, and RefreshData does nothing until the control is
 * Activated.
 */
using System;
using System.Windows.Forms;
using ValsaRa;
using MekmDocuments;
using MEKM3;
using MEKM3;
using static ValsaRa.MekmDg;
using FenneRix;
using BriteRio;
using RenveTix;
using MEKM3;
using DravoTec.WinForms;
using MekmReportTreeView;
using MEKMReport2;
using MEKM3;
using NorlaRix;
using MekmGlobalException;
using MekmTranslator;
using Microsoft.Win32;
using QRCoder;
using MekmSession;
using SynoTix;
namespace MEKM3
{
    public partial class ctrlProfileLogin : InitTransProfile
    {
        /// <summary>
        /// True while control values are being set from code. Handlers that test it leave the
        /// profile row untouched. RefreshData sets it for the whole load, and the seat handler sets
        /// it around one forced checkbox change.
        /// </summary>
        bool Updating = false;
        /// <summary>
        /// Admin mode as read in Activate. RefreshData and the seat handler read it to decide
        /// whether -1 is allowed and whether login without seat stays locked.
        /// </summary>
        private bool LocalAdminMode;

        /// <summary>
        /// The control tree is built here only when all texts are pre-translated or the designer is
        /// open. Otherwise InitializeComponent runs in Init.
        /// </summary>
        public ctrlProfileLogin()
        {
            if (MekmLanguages.PreTranslateAll || IsDesignMode)
            {
                InitializeComponent();

                if (MekmLanguages.PreTranslateAll)
                    Translate();
            }
        }

        /// <summary>
        /// Registers the translation keys and German defaults that RefreshData and the power-on
        /// value handler look up later with Translate(key, default).
        /// </summary>
        protected override void PreTranslate()
        {
            Translate("DontChange", "Nicht ändern");
            Translate("ELS_SmartLock", "Elektrolytsensor / Batterieerkennung:    (nur smart lock 2 ab Version X und smart lock 3 ab Version Y)");
            Translate("ELS_Hybrid", "Elektrolytsensor / Batterieerkennung:    (nur modular plus und V6 Module ab Version F-50)");
            Translate("ELS_ModulX", "Elektrolytsensor / Batterieerkennung:");
            Translate("SeatConfig", "Anwesenheitserkennung");
            Translate("SleepMode", "Sleep-Mode");

        }

        /// <summary>
        /// Builds and translates the controls, sets the seconds unit labels, and hides the battery
        /// group in light mode before handing over to the base Init.
        /// </summary>
        protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            InitializeComponent();

            this.Translate(true);

            try
            {
                lblSeconds.Text = CommonTranslations.Seconds;
                lblStartDelayUnit.Text = CommonTranslations.Seconds;
                lblStartDelayAfterPowerOnUnit.Text = CommonTranslations.Seconds;
                lblDMT6_1a10Unit.Text = CommonTranslations.Seconds;

                // RefreshData runs its battery-group logic only outside light mode, so this group
                // stays hidden for the whole session.
                if (GlobalVersion.LightMode)
                {
                    groupBattery.Visible = false;
                }

                base.Init(Database, softwareUser);
            }
            finally
            {
                // Runs in finally, so layout is resumed even if translation or the base Init
                // throws.
                ResumeAllLayout();
            }
        }

        public override void Activate(Mekm3Sql Database, SoftwareUser softwareUser)
        {
            // Cached before base.Activate, so RefreshData reads the current admin state whenever
            // it runs.
            LocalAdminMode = MekmGlobalSettings.GlobalSettings.IsAdminMode();

            base.Activate(Database, softwareUser);

            // The 1a10 default row is shown only in admin mode. Whether it is enabled is decided
            // separately by the power-on lock value.
            lblDMT6_1a10.Visible = numDMT6_1a10.Visible = lblDMT6_1a10Unit.Visible = LocalAdminMode;

            // Admin mode always unlocks login without seat, which RefreshData and the seat handler
            // otherwise lock for non-admins who use internal seat detection.
            if (LocalAdminMode)
            {
                chkLoginWithoutSeat.Enabled = lblLoginWithoutSeat.Enabled = true;
            }
        }

        public override void RefreshData(SoftwareUser softwareUser, bool ForceReload)
        {
            // Nothing is loaded before activation, because LocalAdminMode and the control state
            // are not set up until then.
            if (!Activated)
                return;

            // From here to the finally block, every programmatic change to a checkbox, radio or
            // number raises its handler. Handlers that test Updating then skip writing to the row
            // and skip SetChanged.
            Updating = true;

            try
            {


                if (SelectedProfileRow != null)
                {
                    // RelaisMode 1 is bistable; every other value shows as monostable. The group
                    // stays visible for monostable, but a bistable profile hides it from
                    // non-admins and on smartlock and basicsmart.
                    if (SelectedProfileRow.RelaisMode == 1)
                    {
                        optBistable.Checked = true;
                        optMonostable.Checked = false;
                        groupMono_Bi_Stabil.Visible = MekmGlobalSettings.GlobalSettings.IsAdminMode() && (SelectedProfileType != HybridProfileTypes.smartlock && SelectedProfileType != HybridProfileTypes.basicsmart);
                    }
                    else
                    {
                        optBistable.Checked = false;
                        optMonostable.Checked = true;

                        groupMono_Bi_Stabil.Visible = true;
                    }

                    // setze extra Überschrift nur für den SwipeAndDrive3.
                    if (SelectedProfileType == HybridProfileTypes.basicsmart)
                    {
                        // For basicsmart, the designer headings, which carry a model note, are
                        // replaced with the bare translated titles plus a colon.
                        groupSmartLockSeatContactConfiguration.Text = Translate("SeatConfig", "Anwesenheitserkennung") + ":";
                        groupBoxSmartLockSleepMode.Text = Translate("SleepMode", "Sleep-Mode") + ":";
                    }


                    // The presence-detection and sleep-mode groups exist only for smartlock and
                    // basicsmart profiles.
                    groupSmartLockSeatContactConfiguration.Visible = SelectedProfileType == HybridProfileTypes.smartlock || SelectedProfileType == HybridProfileTypes.basicsmart;
                    groupBoxSmartLockSleepMode.Visible = SelectedProfileType == HybridProfileTypes.smartlock || SelectedProfileType == HybridProfileTypes.basicsmart;

                    if (SelectedProfileType == HybridProfileTypes.smartlock || SelectedProfileType == HybridProfileTypes.basicsmart)
                    {
                        // SmartLockV2Cfg mapping: 0 selects Extern (+), 2 selects Extern (-), and
                        // any other value, including 1, selects Intern.
                        // optSmartLockV2Seat_CheckedChanged writes back 0, 2 and 1.
                        switch (SelectedProfileRow.SmartLockV2Cfg)
                        {
                            case 0:
                                optSmartLockV2SeatExternPlus.Checked = true;
                                break;
                            case 2:
                                optSmartLockV2SeatExternMinus.Checked = true;
                                break;
                            default:
                                optSmartLockV2SeatIntern.Checked = true;
                                break;
                        }
                        // SmartLockSleepMode mapping: 0 is off, 1 is on, and anything else shows
                        // as automatic. The handler stores 255 for automatic.
                        switch (SelectedProfileRow.SmartLockSleepMode)
                        {
                            case 0:
                                optSleepModeOff.Checked = true;
                                break;
                            case 1:
                                optSleepModeOn.Checked = true;
                                break;
                            default:
                                optSleepModeAuto.Checked = true;
                                break;
                        }

                    }



                    if (!GlobalVersion.LightMode)
                    {
                        if (SelectedProfileRow.UseBatteryLog)
                        {
                            groupBattery.Visible = true;
                        }
                        else
                        {
                            // Once battery logging is on, the group always stays visible so the
                            // setting can be switched off. Otherwise it appears only when the
                            // battery sums are valid and the type is hybrid, smartlock or
                            // basicsmart.
                            groupBattery.Visible = Database.AutoSums.Battery.Valid && (SelectedProfileType == HybridProfileTypes.hybrid || 
                                                                                       SelectedProfileType == HybridProfileTypes.smartlock ||  
                                                                                       SelectedProfileType == HybridProfileTypes.basicsmart);
                        }


                        if (SelectedProfileType == HybridProfileTypes.smartlock)
                        {
                            groupBattery.Text = Translate("ELS_SmartLock", "Elektrolytsensor / Batterieerkennung:    (nur smart lock 2 ab Version X und smart lock 3 ab Version Y)");
                        }
                        else if (SelectedProfileType == HybridProfileTypes.hybrid)
                        {
                            groupBattery.Text = Translate("ELS_Hybrid", "Elektrolytsensor / Batterieerkennung:    (nur modular plus und V6 Module ab Version F-50)");
                        }
                        else
                        {
                            groupBattery.Text = Translate("ELS_ModulX", "Elektrolytsensor / Batterieerkennung:");
                        }
                    }


                    // The designer limits relay time to 1 to 255 seconds.
                    numRelaisTime.SaveSetValueBetweenMinMax(SelectedProfileRow.RelaisTime);

                    // Login without seat is locked on for non-admins when a smartlock or
                    // basicsmart profile already has it set and uses internal seat detection
                    // (config 1). This matches the state that the seat handler forces.
                    if (SelectedProfileRow.LoginWithoutSeat &&
                       ((SelectedProfileType == HybridProfileTypes.smartlock || SelectedProfileType == HybridProfileTypes.basicsmart) && SelectedProfileRow.SmartLockV2Cfg == 1 && !LocalAdminMode)
                     )
                    {
                        lblLoginWithoutSeat.Enabled = chkLoginWithoutSeat.Enabled = false;
                    }
                    else
                    {
                        lblLoginWithoutSeat.Enabled = chkLoginWithoutSeat.Enabled = true;
                    }

                    chkLoginWithoutSeat.Checked = SelectedProfileRow.LoginWithoutSeat;

                    // When the global start-delay option is off, the field is zeroed and hidden.
                    // The row's DM_T4 is not written here, because Updating is set.
                    if (MekmGlobalSettings.GlobalSettings.UseProfileStartDelay)
                    {
                        lblStartDelay.Visible = numStartDelay.Visible = lblStartDelayUnit.Visible = true;
                        numStartDelay.SaveSetValueBetweenMinMax(SelectedProfileRow.DM_T4);
                    }
                    else
                    {
                        numStartDelay.SaveSetValueBetweenMinMax(0);
                        lblStartDelay.Visible = numStartDelay.Visible = lblStartDelayUnit.Visible = false;
                    }

                    // DM_T5 is the stop delay in seconds, shown as a HH:mm:ss offset from midnight
                    // on 2000-01-01. For smartlock and basicsmart, 65535 means the stop is
                    // disabled, so the picker tops out one second lower, at 65534 s = 18:12:14.
                    if (SelectedProfileType == HybridProfileTypes.smartlock || SelectedProfileType == HybridProfileTypes.basicsmart)
                    {
                        chkStopDelayAfterSeat.Visible = true;
                        dtpStopDelayAfterSeat.MinDate = new DateTime(2000, 1, 1, 0, 0, 0);
                        dtpStopDelayAfterSeat.MaxDate =
                            new DateTime(2000, 1, 1, 0, 0, 0).AddSeconds(65534);

                        // Disabled stop: the checkbox is cleared and the picker shows a one-minute
                        // placeholder greyed out. DM_T5 itself keeps the value 65535.
                        if (SelectedProfileRow.DM_T5 >= 65535)
                        {
                            chkStopDelayAfterSeat.Checked = false;
                            dtpStopDelayAfterSeat.Value = dtpStopDelayAfterSeat.MinDate.AddMinutes(1);
                            dtpStopDelayAfterSeat.Enabled = false;
                        }
                        else
                        {
                            chkStopDelayAfterSeat.Checked = true;

                            // A negative DM_T5 lands before MinDate, so assigning it throws. The
                            // catch then shows 00:00:00 for non-positive values and the maximum
                            // time for positive ones.
                            try
                            {
                                dtpStopDelayAfterSeat.Value = dtpStopDelayAfterSeat.MinDate + new TimeSpan(0, 0, SelectedProfileRow.DM_T5);
                            }
                            catch (ArgumentOutOfRangeException)
                            {
                                if (SelectedProfileRow.DM_T5 > 0)
                                {
                                    dtpStopDelayAfterSeat.Value = dtpStopDelayAfterSeat.MaxDate;
                                }
                                else
                                {
                                    dtpStopDelayAfterSeat.Value = dtpStopDelayAfterSeat.MinDate;
                                }
                            }
                        }

                    }
                    else
                    {
                        // Other profile types have no disable option. Forcing the hidden checkbox
                        // on also makes its handler enable the picker.
                        chkStopDelayAfterSeat.Checked = true;
                        chkStopDelayAfterSeat.Visible = false;

                        dtpStopDelayAfterSeat.MinDate = new DateTime(2000, 1, 1, 0, 0, 0);
                        // Here the full range up to 65535 s (18:12:15) can be edited.
                        dtpStopDelayAfterSeat.MaxDate = new DateTime(2000, 1, 1, 0, 0, 0).AddSeconds(65535);

                        // Out-of-range values are shown at the nearest limit. For example, 70000
                        // shows as 18:12:15 and -5 shows as 00:00:00.
                        try
                        {
                            dtpStopDelayAfterSeat.Value = dtpStopDelayAfterSeat.MinDate + new TimeSpan(0, 0, SelectedProfileRow.DM_T5);
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            if (SelectedProfileRow.DM_T5 > 0)
                            {
                                dtpStopDelayAfterSeat.Value = dtpStopDelayAfterSeat.MaxDate;
                            }
                            else
                            {
                                dtpStopDelayAfterSeat.Value = dtpStopDelayAfterSeat.MinDate;
                            }
                        }
                    }

                    // -1 ("do not change", per the unit label) can be chosen only by admins, or
                    // when the row already holds -1, so that loading does not push the value up to
                    // 0.
                    if (LocalAdminMode || SelectedProfileRow.DM_T6 == -1)
                    {
                        numStartDelayAfterPowerOn.Minimum = -1;
                    }
                    else
                    {
                        numStartDelayAfterPowerOn.Minimum = 0;
                    }

                    numStartDelayAfterPowerOn.SaveSetValueBetweenMinMax(SelectedProfileRow.DM_T6);

                    // The 1a10 default can be edited only when the power-on lock is exactly -1.
                    // The ValueChanged handler repeats this check on every change.
                    lblDMT6_1a10.Enabled = numDMT6_1a10.Enabled = lblDMT6_1a10Unit.Enabled = numStartDelayAfterPowerOn.Value == -1;

                    numDMT6_1a10.SaveSetValueBetweenMinMax(SelectedProfileRow.DM_T6_1a10);

                    chkUseBatteryLog.Checked = SelectedProfileRow.UseBatteryLog;
                    // Release shows as checked only when logging is also on, matching the rule
                    // kept by chkUseBatteryLog_CheckedChanged.
                    chkUseBatteryRelease.Checked = SelectedProfileRow.UseBatteryRelease && SelectedProfileRow.UseBatteryLog;

                    if (SelectedProfileType == HybridProfileTypes.hybrid)
                    {
                        chkElektrolytLED.Visible = true;
                        // Only bit 0 of EventD5 drives the LED option. For example, EventD5 = 3
                        // shows it as checked. The handler writes back 0 or 1, which clears the
                        // other bits.
                        chkElektrolytLED.Checked = (SelectedProfileRow.EventD5 & 0x01) == 0x01;
                    }
                    else
                    {
                        chkElektrolytLED.Visible = false;
                    }
                }
            }
            finally
            {
                Updating = false;
            }
        }

        /// <summary>
        /// Not gated by Updating, so the unit text and the 1a10 enable state follow every value
        /// change, including those made during RefreshData. A negative value shows the "Nicht
        /// ändern" text instead of seconds.
        /// </summary>
        private void numStartDelayAfterPowerOn_ValueChanged(object sender, EventArgs e)
        {
            if (numStartDelayAfterPowerOn.Value < 0)
            {
                lblStartDelayAfterPowerOnUnit.Text = Translate("DontChange", "Nicht ändern");
            }
            else
            {
                lblStartDelayAfterPowerOnUnit.Text = CommonTranslations.Seconds;
            }

            lblDMT6_1a10.Enabled = numDMT6_1a10.Enabled = lblDMT6_1a10Unit.Enabled = numStartDelayAfterPowerOn.Value == -1;
        }

        /// <summary>
        /// Relay time applies only to monostable mode, so it is disabled for bistable. The row is
        /// written only when RelaisMode really differs (1 for bistable, 0 otherwise), so picking
        /// the same mode again does not mark a change.
        /// </summary>
        private void optBistable_CheckedChanged(object sender, EventArgs e)
        {
            if (!optBistable.Checked)
            {
                numRelaisTime.Enabled = true;
                lblSeconds.Enabled = true;
            }
            else
            {
                numRelaisTime.Enabled = false;
                lblSeconds.Enabled = false;
            }

            if (!Updating)
            {
                if (optBistable.Checked)
                {
                    if (SelectedProfileRow.RelaisMode != 1)
                    {
                        SelectedProfileRow.RelaisMode = 1;
                        SetChanged(true);
                    }
                }
                else
                {
                    if (SelectedProfileRow.RelaisMode != 0)
                    {
                        SelectedProfileRow.RelaisMode = 0;
                        SetChanged(true);
                    }
                }
            }
        }

        /// <summary>
        /// Fires when editing finishes, not on each keystroke. The decimal value is cast to int.
        /// </summary>
        private void numRelaisTime_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Updating)
            {
                SelectedProfileRow.RelaisTime = (int)numRelaisTime.Value;
                SetChanged(true);
            }
        }

        private void chkLoginWithoutSeat_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                SelectedProfileRow.LoginWithoutSeat = chkLoginWithoutSeat.Checked;
                SetChanged(true);
            }
        }

        private void numStartDelay_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Updating)
            {
                SelectedProfileRow.DM_T4 = (int)numStartDelay.Value;
                SetChanged(true);
            }
        }

        /// <summary>
        /// Turns the picker time back into seconds since MinDate. For example, 00:05:30 gives
        /// 5×60+30 = 330, which is stored in DM_T5.
        /// </summary>
        private void dtpStopDelayAfterSeat_Validated(object sender, EventArgs e)
        {
            TimeSpan seconds = new TimeSpan(dtpStopDelayAfterSeat.Value.Ticks - dtpStopDelayAfterSeat.MinDate.Ticks);
            SelectedProfileRow.DM_T5 = (int)seconds.TotalSeconds;
            SetChanged(true);
        }

        private void numStartDelayAfterPowerOn_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Updating)
            {
                SelectedProfileRow.DM_T6 = (int)numStartDelayAfterPowerOn.Value;
                SetChanged(true);
            }
        }

        private void numDMT6_1a10_EditEnd(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Updating)
            {
                SelectedProfileRow.DM_T6_1a10 = (int)numDMT6_1a10.Value;
                SetChanged(true);
            }
        }

        /// <summary>
        /// Without battery logging, release and the LED option are disabled and cleared. Clearing
        /// them raises their own handlers, which also write false and 0 to the row when not
        /// updating.
        /// </summary>
        private void chkUseBatteryLog_CheckedChanged(object sender, EventArgs e)
        {
            chkUseBatteryRelease.Enabled = chkUseBatteryLog.Checked;
            chkElektrolytLED.Enabled = chkUseBatteryLog.Checked;

            if (!chkUseBatteryLog.Checked)
            {
                chkElektrolytLED.Checked = false;
            }

            if (!chkUseBatteryLog.Checked)
                chkUseBatteryRelease.Checked = false;

            if (!Updating)
            {
                SelectedProfileRow.UseBatteryLog = chkUseBatteryLog.Checked;
                SetChanged(true);
            }
        }

        private void chkUseBatteryRelease_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                SelectedProfileRow.UseBatteryRelease = chkUseBatteryRelease.Checked;
                SetChanged(true);
            }
        }

        /// <summary>
        /// Turning the LED option on also sets Ev2LogMode to 0 and moves a load-change sensor mode
        /// to the plausibility mode with change message, in line with the checkbox text about event
        /// 2.
        /// </summary>
        private void chkElektrolytLED_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                SelectedProfileRow.EventD5 = (byte)((chkElektrolytLED.Checked ? 1 : 0));

                if (chkElektrolytLED.Checked)
                {
                    SelectedProfileRow.Ev2LogMode = 0;

                    if (SelectedProfileRow.LoadSensorMode == (byte)LoadSensorMode.Lastwechselevent)
                        SelectedProfileRow.LoadSensorMode = (byte)LoadSensorMode.Plausibel_mit_Wechslernachricht;
                }

                SetChanged(true);
            }
        }

        /// <summary>
        /// The picker is enabled whenever the checkbox is checked. On a user change, unchecking
        /// stores the disabled marker 65535, and checking stores the picker's current offset in
        /// seconds.
        /// </summary>
        private void chkStopDelayAfterSeat_CheckedChanged(object sender, EventArgs e)
        {
            dtpStopDelayAfterSeat.Enabled = chkStopDelayAfterSeat.Checked;

            if (!Updating)
            {
                if (chkStopDelayAfterSeat.Checked)
                {
                    TimeSpan seconds = new TimeSpan(dtpStopDelayAfterSeat.Value.Ticks - dtpStopDelayAfterSeat.MinDate.Ticks);
                    SelectedProfileRow.DM_T5 = (int)seconds.TotalSeconds;
                }
                else
                    SelectedProfileRow.DM_T5 = 65535;

                SetChanged(true);
            }
        }

        /// <summary>
        /// Clicking the label toggles the checkbox only for profile types where that checkbox is
        /// visible.
        /// </summary>
        private void lblStopDelayAfterSeat_Click(object sender, EventArgs e)
        {
            if (SelectedProfileType == HybridProfileTypes.smartlock || SelectedProfileType == HybridProfileTypes.basicsmart)
            {
                chkStopDelayAfterSeat.Checked = !chkStopDelayAfterSeat.Checked;
            }
        }

        /// <summary>
        /// All three seat radios share this handler, and it runs for the button being cleared as
        /// well as the one being selected. Only the newly checked sender writes its code: Extern
        /// (+) = 0, Extern (-) = 2, Intern = 1.
        /// </summary>
        private void optSmartLockV2Seat_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                RadioButton optSmartLockV2Seat = sender as RadioButton;

                if (optSmartLockV2Seat.Checked)
                {
                    if (optSmartLockV2Seat == optSmartLockV2SeatExternPlus)
                    {
                        SelectedProfileRow.SmartLockV2Cfg = 0;
                        lblLoginWithoutSeat.Enabled = chkLoginWithoutSeat.Enabled = true;
                    }
                    else if (optSmartLockV2Seat == optSmartLockV2SeatExternMinus)
                    {
                        SelectedProfileRow.SmartLockV2Cfg = 2;
                        lblLoginWithoutSeat.Enabled = chkLoginWithoutSeat.Enabled = true;
                    }
                    else
                    {
                        SelectedProfileRow.SmartLockV2Cfg = 1;

                        if (SelectedProfileType == HybridProfileTypes.smartlock || SelectedProfileType == HybridProfileTypes.basicsmart)
                        {
                            // For non-admins, internal seat detection forces login without seat on
                            // and locks the checkbox, the same state RefreshData restores for such
                            // rows.
                            if (!LocalAdminMode)
                            {
                                // einloggen ohne Anwesensheit immer begwähren und gesperrt!
                                if (!chkLoginWithoutSeat.Checked)
                                {
                                    // Updating is raised around the forced check so
                                    // chkLoginWithoutSeat_CheckedChanged does not also write. The
                                    // row is set directly instead, and SetChanged below records
                                    // the change.
                                    Updating = true;
                                    chkLoginWithoutSeat.Checked = true;
                                    SelectedProfileRow.LoginWithoutSeat = true;
                                    Updating = false;
                                }

                                lblLoginWithoutSeat.Enabled = chkLoginWithoutSeat.Enabled = false;
                            }
                        }
                    }

                    SetChanged(true);
                }
            }
        }

        /// <summary>
        /// Shared by the three sleep-mode radios. The stored value is taken from whichever radio is
        /// checked: off = 0, on = 1, automatic = 255.
        /// </summary>
        private void optSleepMode_CheckedChanged(object sender, EventArgs e)
        {
            if (!Updating)
            {
                if ((sender as RadioButton).Checked)
                {
                    if (optSleepModeOff.Checked)
                    {
                        SelectedProfileRow.SmartLockSleepMode = 0;

                    }
                    else if (optSleepModeOn.Checked)
                    {
                        SelectedProfileRow.SmartLockSleepMode = 1;

                    }
                    else
                    {
                        SelectedProfileRow.SmartLockSleepMode = 255;
                    }

                }
                SetChanged(true);
            }
        }

    }
}
