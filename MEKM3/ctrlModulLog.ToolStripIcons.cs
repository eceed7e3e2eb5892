/*
 * Sets up every toolbar of the log module in one pass: it sets the renderers, scales icons to the
 * user's icon size, and gives each button its bitmap. It translates tooltips and fills the
 * history-time combo box together with its parallel block arrays. Each filter button also gets a
 * Tag holding the log action or actions it stands for. A Tag holds either a single LogActions
 * value or a LogActions array, so any code that reads these Tags has to handle both shapes. The
 * log-check, filter and confidential-data bars start hidden. Icon sizes and LightMode are read
 * once here, so later changes to them don't reach these buttons until the method runs again.
 */
using MEKM3.Properties;
using static MEKM3.MekmUserSettings;
using MEKM3;
using MEKM3;
using MekmTranslator;
using MEKM3;
using System.Collections.Concurrent;
using System.Management;
using System.Windows.Forms;

namespace MEKM3
{
    public partial class ctrlModulLog : InitTransModul
    {
        /// <summary>
        /// Reads MekmUserSettings.UserSettings and GlobalVersion.LightMode when it runs. It adds
        /// nine items to toolCmbHistTime without clearing it first, so each further call appends
        /// nine more.
        /// </summary>
        protected void SetToolStripIcons()
        {
            // The main menu bar gets MekmToolStripReender, while the log-check, filter and
            // confidential-data bars below get LogToolStripReender.
            tbMenue.Renderer = new MekmToolStripReender();
            // ImageScalingSize comes from the user's icon size, so every ToBitmap image on this
            // strip is scaled to it whatever the icon's native size.
            tbMenue.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            btnColumn.Image = RessourceIcons.ShowColumns.ToBitmap();
            btnRefresh.Image = RessourceIcons.RefreshMan.ToBitmap();
            btnExportExcel.Image = RessourceIcons.ExportExcel.ToBitmap();
            btnDelete.Image = RessourceIcons.Delete.ToBitmap();
            btnAnonymizate.Image = RessourceIcons.Anonymization.ToBitmap();
            btnSetFilter.Image = RessourceIcons.Filter.ToBitmap();
            btnUserDefinedRange.Image = RessourceIcons.UserDefinedRange.ToBitmap();
            // This is the only button whose visibility is set to true here, so it shows whatever
            // state it had before.
            btnUserDefinedRange.Visible = true;
            toolBtnFirst.Image = RessourceIcons.ArchivFirst.ToBitmap();
            toolBtnLast.Image = RessourceIcons.ArchivLast.ToBitmap();
            toolBtnNext.Image = RessourceIcons.ArchivNext.ToBitmap();
            toolBtnPrev.Image = RessourceIcons.ArchivPrev.ToBitmap();
            btnLogin.Image = RessourceIcons.LoginNo.ToBitmap();
            btnLoginSingle.Image = RessourceIcons.LoginNo.ToBitmap();
            // At an icon height of 16 or less, the logout button gets a fixed left margin of 21
            // pixels. At larger heights it keeps whatever margin it already had.
            if (MekmUserSettings.UserSettings.IconHeight <= 16)
            {
                btnLogout.Margin = new Padding(21, 1, 0, 2);
            }
            // The data-protection strip is scaled on its own; setting the menu bar's size does not
            // carry over to it.
            tbDataprotection.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            // The label text is the translated word followed by a colon. The user name next to it
            // shows only the LogUser icon here.
            lblLogUser.Text = CommonTranslations.LogUser + ":";
            lblLogUserName.Image = RessourceIcons.LogUser.ToBitmap();
            btnLogout.Image = RessourceIcons.LogoutSmall.ToBitmap();
            btnLogout.ToolTipText = CommonTranslations.LogUserHidePersonalData;
            // FilterBlockCount and FilterBlockType are parallel arrays of eight entries, read by
            // position together with the combo items added below. Index 3 gives count 2 and type
            // "m" for the two-month view. Index 6 gives 0 and "u" for the user-defined range.
            // Index 7 gives int.MaxValue and "a" for all data.
            FilterBlockCount = new[] { 1, 1, 1, 2, 3, 1, 0, int.MaxValue};
            // The types in order are day, week, three month entries that differ only in their
            // count, year, user-defined and all. Both arrays cover only the first eight combo
            // entries.
            FilterBlockType = new[] { "d", "w", "m", "m", "m", "y", "u", "a" };
            // The order of these Add calls fixes the combo indexes that FilterBlockCount,
            // FilterBlockType and UserDefinedIndexValue rely on. Inserting or reordering an item
            // shifts every later index against those arrays.
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataByDay);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataByWeek);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataByMonth);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataBy2Month);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataBy3Month);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataByYear);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataUserdefined);
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataAll);
            // The summary view is the ninth item, at index 8, and has no entry in the two block
            // arrays.
            toolCmbHistTime.Items.Add(DialogTranslations.ViewDataSummary);
            // Index 6 is the position of ViewDataUserdefined in the list above, which matches the
            // "u" and 0 entry of the block arrays.
            UserDefinedIndexValue = 6;
            // Tracks the widest item text in whole pixels, so the combo box can be sized to fit
            // its longest translated entry.
            var width = 0;
            // A temporary Graphics of this control is used only for measuring, and the using block
            // disposes it after the loop.
            using (var g = CreateGraphics())
            {
                foreach (var item in toolCmbHistTime.Items)
                {
                    // The measured float width is cut to an int, and the cast assumes that every
                    // item is a string.
                    var txtWidth = (int)g.MeasureString((string)item, toolCmbHistTime.Font).Width;
                    if (txtWidth > width)
                    {
                        width = txtWidth;
                    }
                }
            }
            // Width is the widest text plus the combo's horizontal padding, two border widths and
            // one vertical scroll bar width. For example, text 120 wide with padding 4, border 1
            // and scroll bar 17 gives 120 + 4 + 2 + 17 = 143. The height equals the configured
            // icon height.
            toolCmbHistTime.Size = new System.Drawing.Size(width + toolCmbHistTime.Padding.Horizontal + System.Windows.Forms.SystemInformation.BorderSize.Width * 2 + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth,
                                                           MekmUserSettings.UserSettings.IconHeight);
            // The log-check bar is scaled and given a renderer, but it starts hidden, so its
            // buttons get images without being shown yet.
            tbLogCheck.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            tbLogCheck.Renderer = new LogToolStripReender();
            tbLogCheck.Visible = false;
            btnLogCheck.Image = RessourceIcons.LogCheck.ToBitmap();
            // The search buttons come in next/previous pairs for correctable, uncorrectable and
            // inconsistent entries, plus a fourth pair for correction mode.
            btnSearchNextCorrectable.Image = RessourceIcons.SearchNextCorrectable.ToBitmap();
            btnSearchNextUncorrectable.Image = RessourceIcons.SearchNextUncorrectable.ToBitmap();
            btnSearchNextInconsistent.Image = RessourceIcons.SearchNextInconsistent.ToBitmap();
            // The correction-mode pair uses the SearchNextX icons instead of the inconsistent
            // icons.
            btnSearchNextInconsistentCorrectionMode.Image = RessourceIcons.SearchNextX.ToBitmap();
            // Previous-search buttons reuse the same icon names with an Up suffix, so each pair
            // differs only in direction.
            btnSearchPrevCorrectable.Image = RessourceIcons.SearchNextCorrectableUp.ToBitmap();
            btnSearchPrevUncorrectable.Image = RessourceIcons.SearchNextUncorrectableUp.ToBitmap();
            btnSearchPrevInconsistent.Image = RessourceIcons.SearchNextInconsistentUp.ToBitmap();
            btnSearchPrevInconsistentCorrectionMode.Image = RessourceIcons.SearchNextXUp.ToBitmap();
            // The filter bar is scaled to the icon size and hidden at the start, the same as the
            // log-check bar.
            tbFilter.ImageScalingSize = MekmUserSettings.UserSettings.IconSize;
            tbFilter.Renderer = new LogToolStripReender();
            tbFilter.Visible = false;
            // The confidential-data bar gets the log renderer and is hidden, but no
            // ImageScalingSize is set for it in this method.
            tbConfidentialData.Renderer = new LogToolStripReender();
            tbConfidentialData.Visible = false;
            // From here on, the filter button images come from NorbeVex.ToolIcons instead of
            // RessourceIcons.
            btnXFilterAll.Image = NorbeVex.ToolIcons.DeleteAll.ToBitmap();
            btnFilterPowerOn.Image = NorbeVex.ToolIcons.LogActionPowerOn.ToBitmap();
            // Most filter tooltips fill the ToggleView format with the display name that
            // GetActionName returns for the action in the button's Tag.
            btnFilterPowerOn.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.power_on));
            // A single LogActions value in the Tag ties this button to exactly one log action.
            btnFilterPowerOn.Tag = LogActions.power_on;

            btnFilterPowerOff.Image = NorbeVex.ToolIcons.LogActionPowerOff.ToBitmap();
            btnFilterPowerOff.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.power_off));
            btnFilterPowerOff.Tag = LogActions.power_off;

            btnFilterPowerOnRestart.Image = NorbeVex.ToolIcons.LogActionPowerOnRestart.ToBitmap();
            btnFilterPowerOnRestart.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.power_on_Restart));
            // An array Tag makes one button cover several actions. Here the restart entry and the
            // full-log entry are toggled together, while the tooltip names only the restart.
            btnFilterPowerOnRestart.Tag = new[] { LogActions.power_on_Restart, LogActions.power_on_LogEntryFull };

            btnFilterPowerFluctuation.Image = NorbeVex.ToolIcons.LogActionPowerFluctuation.ToBitmap();
            btnFilterPowerFluctuation.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.power_off__supply_voltage_fluctuation));
            btnFilterPowerFluctuation.Tag = LogActions.power_off__supply_voltage_fluctuation;

            btnFilterPowerOffFailure.Image = NorbeVex.ToolIcons.LogActionPowerOffFailure.ToBitmap();
            btnFilterPowerOffFailure.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.power_off__supply_voltage_failure));
            btnFilterPowerOffFailure.Tag = LogActions.power_off__supply_voltage_failure;

            btnFilterDepartureControlStart.Image = NorbeVex.ToolIcons.LogActionDepartureStart.ToBitmap();
            btnFilterDepartureControlStart.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.DepartureControl_Start));
            btnFilterDepartureControlStart.Tag = LogActions.DepartureControl_Start;

            btnFilterDepartureControlOK.Image = NorbeVex.ToolIcons.LogActionDepartureControlOK.ToBitmap();
            btnFilterDepartureControlOK.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.departure_control_ok));
            btnFilterDepartureControlOK.Tag = LogActions.departure_control_ok;

            btnFilterDepartureControlWarning.Image = NorbeVex.ToolIcons.LogActionDepartureControlWarning.ToBitmap();
            btnFilterDepartureControlWarning.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.departure_control_warning));
            btnFilterDepartureControlWarning.Tag = LogActions.departure_control_warning;

            btnFilterDepartureControlAlarm.Image = NorbeVex.ToolIcons.LogActionDepartureControlError.ToBitmap();
            btnFilterDepartureControlAlarm.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.departure_control_alarm));
            btnFilterDepartureControlAlarm.Tag = LogActions.departure_control_alarm;

            btnFilterDepartureControlAbort.Image = NorbeVex.ToolIcons.LogActionDepartureAbort.ToBitmap();
            // No single action names this group, so the tooltip text comes from Translate with a
            // key and a German text instead of GetActionName.
            btnFilterDepartureControlAbort.ToolTipText = string.Format(CommonTranslations.ToggleView, Translate("DepartureControlAborted", "Abfahrtskontrolle abgebrochen"));
            // Both cancellation actions, the one for SOC not reached and the general one, fall
            // under the abort button.
            btnFilterDepartureControlAbort.Tag = new[] { LogActions.DepartureControl_Canceled_SOC_not_Reached, LogActions.DepartureControlCanceled };

            btnFilterBatELS_ElektrolytOK.Image = NorbeVex.ToolIcons.LogActionBatELS_ElektrolytOK.ToBitmap();
            btnFilterBatELS_ElektrolytOK.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.BatELS_ElektrolytOK));
            // The OK button groups the system, probe and electrolyte OK states, while its tooltip
            // uses only the electrolyte-OK name.
            btnFilterBatELS_ElektrolytOK.Tag = new[] { LogActions.BatELS_SystemOK, LogActions.BatELS_ProbeOK, LogActions.BatELS_ElektrolytOK };

            btnFilterBatELS_ElektrolytLow.Image = NorbeVex.ToolIcons.LogActionBatELS_ElektrolytLow.ToBitmap();
            btnFilterBatELS_ElektrolytLow.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.BatELS_ElektrolytLow));
            btnFilterBatELS_ElektrolytLow.Tag = LogActions.BatELS_ElektrolytLow;

            btnFilterBatteryReaderError.Image = NorbeVex.ToolIcons.LogActionBatteryFailure.ToBitmap();
            btnFilterBatteryReaderError.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.batterylevel_failure));
            // Five actions are grouped under the battery-reader error button: the long-term,
            // recalibration, short-term and reader-module BatELS errors plus batterylevel_failure.
            btnFilterBatteryReaderError.Tag = new[] {LogActions.BatELS_LongTermError, LogActions.BatELS_RecalliberationError,
                                                     LogActions.BatELS_ShortTermError, LogActions.batterylevel_failure,
                                                     LogActions.BatELS_BatteryReaderModule};

            // These electrolyte buttons use the plain elektrolyt_ok and elektrolyt_low actions,
            // separate from the BatELS electrolyte buttons above.
            btnFilterElektrolytOK.Image = NorbeVex.ToolIcons.LogActionElektrolytOK.ToBitmap();
            btnFilterElektrolytOK.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.elektrolyt_ok));
            btnFilterElektrolytOK.Tag = LogActions.elektrolyt_ok;

            btnFilterElektrolytLow.Image = NorbeVex.ToolIcons.LogActionElektrolytLow.ToBitmap();
            btnFilterElektrolytLow.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.elektrolyt_low));
            btnFilterElektrolytLow.Tag = LogActions.elektrolyt_low;

            btnFilterLoadSensorError.Image = NorbeVex.ToolIcons.LogActionLoadSensorError.ToBitmap();
            // The load-sensor buttons are tagged with DrivingSensor actions, so the button name
            // and the action name differ.
            btnFilterLoadSensorError.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.DrivingSensorError));
            btnFilterLoadSensorError.Tag = LogActions.DrivingSensorError;

            btnFilterLoadSensorOn.Image = NorbeVex.ToolIcons.LogActionLoadSensorOn.ToBitmap();
            btnFilterLoadSensorOn.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.DrivingSensorOn));
            btnFilterLoadSensorOn.Tag = LogActions.DrivingSensorOn;

            btnFilterLoadSensorOff.Image = NorbeVex.ToolIcons.LogActionLoadSensorOff.ToBitmap();
            btnFilterLoadSensorOff.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.DrivingSensorOff));
            btnFilterLoadSensorOff.Tag = LogActions.DrivingSensorOff;

            btnFilterUnknown.Image = NorbeVex.ToolIcons.LogActionUnknown.ToBitmap();
            btnFilterUnknown.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.unknown));
            btnFilterUnknown.Tag = LogActions.unknown;

            btnFilterModultausch.Image = NorbeVex.ToolIcons.LogActionModulChangeInit.ToBitmap();
            btnFilterModultausch.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.power_on_ModulChange));
            btnFilterModultausch.Tag = LogActions.power_on_ModulChange;

            btnFilterMemsizeChanged.Image = NorbeVex.ToolIcons.LogActionConfigMem.ToBitmap();
            // This tooltip is the whole translated text and is not passed through the ToggleView
            // format.
            btnFilterMemsizeChanged.ToolTipText = Translate("ShowHideConfigChanged", "Konfigurationsänderungen anzeigen / nicht anzeigen");
            // Fourteen actions are grouped here: ten power_on configuration changes plus the
            // communication setup, room measurement type, clock start and time zone configuration
            // actions.
            btnFilterMemsizeChanged.Tag = new[] { LogActions.power_on_MEMSIZE_changed, LogActions.power_on_BAUDRATE_changed, LogActions.power_on_PARITY_changed,
                                                  LogActions.power_on_RS485ASYMETRIC_changed, LogActions.power_on_RS485DUPLEX_changed,
                                                  LogActions.power_on_MEMTYPE_changed, LogActions.power_on_KLBSYSCONFIG_changed,
                                                  LogActions.power_on_VDD_PARITY_changed, LogActions.power_on_MODULE_EXCHANGE_changed,
                                                  LogActions.power_on_CAN_MUPLEX_changed, LogActions.ConfigCommunicationSetup,
                                                  LogActions.ConfigRoomMeasurementTyp, LogActions.ConfigClockStart, LogActions.ConfigClockTimeZone };

            btnFilterVDI.Image = NorbeVex.ToolIcons.LogActionVDI.ToBitmap();
            btnFilterVDI.ToolTipText = Translate("ShowHideVDI", "VDI/CAN-Bus anzeigen / nicht anzeigen");
            // The VDI button covers six VDI start actions, from answer time through the modules in
            // CAN.
            btnFilterVDI.Tag = new[] { LogActions.VDI_StartVDIAnswerTime, LogActions.VDI_StartVDICommunicationReady, LogActions.VDI_StartVDIErrorFlags,
                                       LogActions.VDI_StartVDIKlemme_50_Value, LogActions.VDI_StartVDIMessage, LogActions.VDI_StartVDIModulesInCAN};

            btnFilterPosition.Image = NorbeVex.ToolIcons.LogActionPosition.ToBitmap();
            btnFilterPosition.ToolTipText = string.Format(CommonTranslations.ToggleView, CommonTranslations.PositionEntries);
            // Start, intermediate and end position entries are shown or hidden together.
            btnFilterPosition.Tag = new[] { LogActions.time_position_start, LogActions.time_position, LogActions.time_position_end };

            btnFilterFlashErase.Image = NorbeVex.ToolIcons.LogActionFilterFlashErase.ToBitmap();
            btnFilterFlashErase.ToolTipText = Translate("ShowHideFlashErase", "Speicher löschen anzeigen / nicht anzeigen");
            // Memory erase, secure erase and the three log overwrite modes are grouped under one
            // flash-erase button.
            btnFilterFlashErase.Tag = new[] { LogActions.MemoryEraseSecurity, LogActions.MemoryErase, LogActions.Log_OverwriteOld,
                                                     LogActions.Log_RemoveNewest, LogActions.Log_OverwriteNone };

            btnFilterBtr.Image = NorbeVex.ToolIcons.LogActionBtr.ToBitmap();
            btnFilterBtr.ToolTipText = Translate("ShowHideBtr", "Betriebsstunden gespeichert anzeigen / nicht anzeigen");
            // Both the stored and the file-stored operating-hours actions are covered by this
            // button.
            btnFilterBtr.Tag = new[] { LogActions.Change_Btr_Stored, LogActions.Change_Btr_Stored_File };

            btnFilterStatus.Image = NorbeVex.ToolIcons.LogActionExtendedStatus.ToBitmap();
            btnFilterStatus.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.ChangeExtendedStatus));
            btnFilterStatus.Tag = LogActions.ChangeExtendedStatus;

            btnFilterSetBtr.Image = NorbeVex.ToolIcons.LogActionBtrSet.ToBitmap();
            btnFilterSetBtr.ToolTipText = Translate("ShowHideSetBtr", "Betriebsstunden gesetzt anzeigen / nicht anzeigen");
            // The set-operating-hours button pairs SetBtr with its file variant, the same pattern
            // as the stored button above.
            btnFilterSetBtr.Tag = new[] {   LogActions.SetBtr, LogActions.SetBtrFile};

            // Clock-setting start and end are separate buttons with single tags, unlike the
            // grouped configuration clock actions above.
            btnFilterSetClockStart.Image = NorbeVex.ToolIcons.LogActionTimeSyncing.ToBitmap();
            btnFilterSetClockStart.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.SetClockStart));
            btnFilterSetClockStart.Tag = LogActions.SetClockStart;

            btnFilterSetClockEnd.Image = NorbeVex.ToolIcons.LogActionTimeSynced.ToBitmap();
            btnFilterSetClockEnd.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.SetClockEnd));
            btnFilterSetClockEnd.Tag = LogActions.SetClockEnd;

            // The login, logout, seat-logout and effective on/off buttons each map to exactly one
            // Ctrl action.
            btnFilterLogIn.Image = NorbeVex.ToolIcons.LogActionLogIn.ToBitmap();
            btnFilterLogIn.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Ctrl_Login));
            btnFilterLogIn.Tag = LogActions.Ctrl_Login;

            btnFilterLogOff.Image = NorbeVex.ToolIcons.LogActionLogOut.ToBitmap();
            btnFilterLogOff.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Ctrl_Logout));
            btnFilterLogOff.Tag = LogActions.Ctrl_Logout;

            btnFilterLogOffSeat.Image = NorbeVex.ToolIcons.LogActionLogOutSeat.ToBitmap();
            btnFilterLogOffSeat.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Ctrl_Logout_Seat));
            btnFilterLogOffSeat.Tag = LogActions.Ctrl_Logout_Seat;

            btnFilterEffectiveOn.Image = NorbeVex.ToolIcons.LogActionEffOn.ToBitmap();
            btnFilterEffectiveOn.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Ctrl_EffectiveOn));
            btnFilterEffectiveOn.Tag = LogActions.Ctrl_EffectiveOn;

            btnFilterEffectiveOff.Image = NorbeVex.ToolIcons.LogActionEffOff.ToBitmap();
            btnFilterEffectiveOff.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Ctrl_EffectiveOff));
            btnFilterEffectiveOff.Tag = LogActions.Ctrl_EffectiveOff;

            // Each crash trigger button also takes the trigger's event-counter action. The
            // threshold buttons that follow take one action each.
            btnFilterCrashActive.Image = NorbeVex.ToolIcons.LogActionCrashActive.ToBitmap();
            btnFilterCrashActive.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Crash_Active_Trigger));
            btnFilterCrashActive.Tag = new[] {LogActions.Crash_Active_Trigger, LogActions.Crash_Active_Trigger_I_EventCounter };

            btnFilterCrashActiveI.Image = NorbeVex.ToolIcons.LogActionCrashActiveI.ToBitmap();
            btnFilterCrashActiveI.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Crash_Active_I_threshold));
            btnFilterCrashActiveI.Tag = LogActions.Crash_Active_I_threshold;

            btnFilterCrashActiveII.Image = NorbeVex.ToolIcons.LogActionCrashActiveII.ToBitmap();
            btnFilterCrashActiveII.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Crash_Active_II_threshold));
            btnFilterCrashActiveII.Tag = LogActions.Crash_Active_II_threshold;

            btnFilterCrashActiveIII.Image = NorbeVex.ToolIcons.LogActionCrashActiveIII.ToBitmap();
            btnFilterCrashActiveIII.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Crash_Active_III_threshold));
            btnFilterCrashActiveIII.Tag = LogActions.Crash_Active_III_threshold;

            btnFilterCrashPassive.Image = NorbeVex.ToolIcons.LogActionCrashPassive.ToBitmap();
            btnFilterCrashPassive.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Crash_Passive_Trigger));
            btnFilterCrashPassive.Tag = new[]{LogActions.Crash_Passive_Trigger, LogActions.Crash_Passive_Trigger_I_EventCounter };

            btnFilterCrashPassiveI.Image = NorbeVex.ToolIcons.LogActionCrashPassiveI.ToBitmap();
            btnFilterCrashPassiveI.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Crash_Passive_I_threshold));
            btnFilterCrashPassiveI.Tag = LogActions.Crash_Passive_I_threshold;

            btnFilterCrashPassiveII.Image = NorbeVex.ToolIcons.LogActionCrashPassiveII.ToBitmap();
            btnFilterCrashPassiveII.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Crash_Passive_II_threshold));
            btnFilterCrashPassiveII.Tag = LogActions.Crash_Passive_II_threshold;

            btnFilterCrashPassiveIII.Image = NorbeVex.ToolIcons.LogActionCrashPassiveIII.ToBitmap();
            btnFilterCrashPassiveIII.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Crash_Passive_III_threshold));
            btnFilterCrashPassiveIII.Tag = LogActions.Crash_Passive_III_threshold;

            btnFilterCrashReset.Image = NorbeVex.ToolIcons.LogActionCrashReset.ToBitmap();
            btnFilterCrashReset.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Crash_Reset));
            btnFilterCrashReset.Tag = LogActions.Crash_Reset;

            btnFilterCrashFlashLampOn.Image = NorbeVex.ToolIcons.LogActionCrashFlashLampOn.ToBitmap();
            btnFilterCrashFlashLampOn.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Crash_FlashLamp_On));
            // The flash-lamp button also covers Crash_OutputSet_10, while its tooltip names only
            // the flash-lamp action.
            btnFilterCrashFlashLampOn.Tag = new[] { LogActions.Crash_FlashLamp_On, LogActions.Crash_OutputSet_10 };

            btnFilterCrashRelaisOn.Image = NorbeVex.ToolIcons.LogActionCrashRelaisOn.ToBitmap();
            btnFilterCrashRelaisOn.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Crash_Relay_On));
            btnFilterCrashRelaisOn.Tag = LogActions.Crash_Relay_On;

            btnFilterSetGarageOn.Image = NorbeVex.ToolIcons.LogActionGarageOn.ToBitmap();
            btnFilterSetGarageOn.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.GarageOn));
            btnFilterSetGarageOn.Tag = LogActions.GarageOn;

            btnFilterSetGarageOff.Image = NorbeVex.ToolIcons.LogActionGarageOff.ToBitmap();
            btnFilterSetGarageOff.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.GarageOff));
            btnFilterSetGarageOff.Tag = LogActions.GarageOff;

            btnFilterWarning.Image = NorbeVex.ToolIcons.LogActionLimitWarning.ToBitmap();
            // Warning, alarm and overdue tooltips describe whole groups, so they use translated
            // text instead of one action name.
            btnFilterWarning.ToolTipText = string.Format(CommonTranslations.ToggleView, Translate("LogWarning", "Warnungen und Warnung-Grenzwerte"));
            // LightMode narrows the warning group to the four general maintenance and
            // re-maintenance actions. Otherwise twelve actions are tagged, adding operating-hours,
            // lifting, exchange-load and lift-transporter warnings.
            if (GlobalVersion.LightMode)
            {
                btnFilterWarning.Tag = new[] { LogActions.MaintenanceWarning, LogActions.MaintenanceTimeLimitWarning,
                                               LogActions.ReMaintenanceTimeLimitWarning, LogActions.ReMaintenanceLoadLimitWarning
                                             };
            }
            else
            {
                btnFilterWarning.Tag = new[] { LogActions.operating_hours_fixed_maintenance_warning, LogActions.operating_hours_fixed_maintenance_limit_warning,
                                               LogActions.lifting_operations_fixed_maintenance_warning, LogActions.lifting_operations_fixed_maintenance_limit_warning,
                                               LogActions.MaintenanceWarning, LogActions.MaintenanceTimeLimitWarning,
                                               LogActions.Exchange_uncorrectable_Load_Warning, LogActions.Exchange_uncorrectable_Load_Limit_Warning,
                                               LogActions.LiftTransporterTimeLimitWarning, LogActions.LiftTransporterLoadLimitWarning,
                                               LogActions.ReMaintenanceTimeLimitWarning, LogActions.ReMaintenanceLoadLimitWarning };
            }

            btnFilterAlarm.Image = NorbeVex.ToolIcons.LogActionLimitAlarm.ToBitmap();
            btnFilterAlarm.ToolTipText = string.Format(CommonTranslations.ToggleView, Translate("LogAlarm", "Fällig-Alarm und Fällig-Grenzwerte"));
            // The alarm tag follows the same split as the warnings: four actions in LightMode and
            // twelve otherwise, using the Due and LimitAlarm variants.
            if (GlobalVersion.LightMode)
            {
                btnFilterAlarm.Tag = new[] { LogActions.MaintenanceDue, LogActions.MaintenanceTimeLimitAlarm,
                                               LogActions.ReMaintenanceTimeLimitAlarm, LogActions.ReMaintenanceLoadLimitAlarm
                                             };
            }
            else
            {
                btnFilterAlarm.Tag = new[] { LogActions.operating_hours_fixed_maintenance_due, LogActions.operating_hours_fixed_maintenance_limit_alarm,
                                               LogActions.lifting_operations_fixed_maintenance_due, LogActions.lifting_operations_fixed_maintenance_limit_due,
                                               LogActions.MaintenanceDue, LogActions.MaintenanceTimeLimitAlarm,
                                               LogActions.Exchange_uncorrectable_Load_Due, LogActions.Exchange_uncorrectable_Load_Limit_Due,
                                               LogActions.LiftTransporterTimeLimitAlarm, LogActions.LiftTransporterLoadLimitAlarm,
                                               LogActions.ReMaintenanceTimeLimitAlarm, LogActions.ReMaintenanceLoadLimitAlarm };
            }


            // Overdue has no LightMode branch, so all twelve overdue actions are tagged in both
            // modes.
            btnFilterOverdue.Image = NorbeVex.ToolIcons.LogActionLimitOverdue.ToBitmap();
            btnFilterOverdue.ToolTipText = string.Format(CommonTranslations.ToggleView, Translate("LogWarning", "Überfällig-Alarm und Überfällig-Grenzwerte"));
            btnFilterOverdue.Tag = new[] { LogActions.operating_hours_fixed_maintenance_overdue, LogActions.operating_hours_fixed_maintenance_limit_overdue,
                                            LogActions.lifting_operations_fixed_maintenance_overdue, LogActions.lifting_operations_fixed_maintenance_limit_overdue,
                                            LogActions.MaintenanceOverdue, LogActions.MaintenanceTimeLimitOverdue,
                                            LogActions.Exchange_uncorrectable_Load_Overdue, LogActions.Exchange_uncorrectable_Load_Limit_Overdue,
                                            LogActions.LiftTransporterTimeLimitOverdue, LogActions.LiftTransporterLoadLimitOverdue,
                                            LogActions.ReMaintenanceTimeLimitOerdue, LogActions.ReMaintenanceLoadLimitOerdue };

            // The two event inputs each get separate On and Off buttons with single-action tags.
            btnFilterEvent1On.Image = NorbeVex.ToolIcons.LogAction1On.ToBitmap();
            btnFilterEvent1On.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Event_1_On));
            btnFilterEvent1On.Tag = LogActions.Event_1_On;

            btnFilterEvent1Off.Image = NorbeVex.ToolIcons.LogAction1Off.ToBitmap();
            btnFilterEvent1Off.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Event_1_Off));
            btnFilterEvent1Off.Tag = LogActions.Event_1_Off;

            btnFilterEvent2On.Image = NorbeVex.ToolIcons.LogAction2On.ToBitmap();
            btnFilterEvent2On.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Event_2_On));
            btnFilterEvent2On.Tag = LogActions.Event_2_On;

            btnFilterEvent2Off.Image = NorbeVex.ToolIcons.LogAction2Off.ToBitmap();
            btnFilterEvent2Off.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Event_2_Off));
            btnFilterEvent2Off.Tag = LogActions.Event_2_Off;

            // The unknown-special-transponder button maps only to Trans_Unknown.
            btnFilterUnknownSpecialTransponders.Image = NorbeVex.ToolIcons.LogActionUnknownSpecialTransponder.ToBitmap();
            btnFilterUnknownSpecialTransponders.ToolTipText = string.Format(CommonTranslations.ToggleView, GetActionName(LogActions.Trans_Unknown));
            btnFilterUnknownSpecialTransponders.Tag = LogActions.Trans_Unknown;

            // These three buttons take fixed-size bitmaps from Resources instead of scaling an
            // icon. The DPI-aware size type picks the 16, 24, 32 or 48 variant.
            switch (UserSettings.IconSizeTypeDpiAware)
            {
                case MekmUserSettings.IconSizeTypes.Icon16:
                    btnXFilterInconsistent.Image = Resources.LogInconsistent16;
                    btnXFilterCorrectables.Image = Resources.LogCorrectable16;
                    btnXFilterUncorrectables.Image = Resources.LogUncorrectable16;
                    break;
                case MekmUserSettings.IconSizeTypes.Icon24:
                    btnXFilterInconsistent.Image = Resources.LogInconsistent24;
                    btnXFilterCorrectables.Image = Resources.LogCorrectable24;
                    btnXFilterUncorrectables.Image = Resources.LogUncorrectable24;
                    break;
                case MekmUserSettings.IconSizeTypes.Icon32:
                    btnXFilterInconsistent.Image = Resources.LogInconsistent32;
                    btnXFilterCorrectables.Image = Resources.LogCorrectable32;
                    btnXFilterUncorrectables.Image = Resources.LogUncorrectable32;
                    break;
                case MekmUserSettings.IconSizeTypes.Icon48:
                    btnXFilterInconsistent.Image = Resources.LogInconsistent48;
                    btnXFilterCorrectables.Image = Resources.LogCorrectable48;
                    btnXFilterUncorrectables.Image = Resources.LogUncorrectable48;
                    break;
                // Any size type not listed above falls back to the 16-pixel bitmaps, the same as
                // Icon16.
                default:
                    btnXFilterInconsistent.Image = Resources.LogInconsistent16;
                    btnXFilterCorrectables.Image = Resources.LogCorrectable16;
                    btnXFilterUncorrectables.Image = Resources.LogUncorrectable16;
                    break;
            }

            // The no-rights picture gets the SwLogin icon.
            picNoRights2.Image = RessourceIcons.SwLogin.ToBitmap();
        }
    }
}
