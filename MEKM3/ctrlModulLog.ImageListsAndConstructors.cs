/*
 * Prepares the log view's keyed image lists and holds its view state, constructors and row
 * colours. InitImageLists empties the four per-profile event dictionaries and the three image
 * lists. It then fills iListLogActions with one icon per log action, keyed by the action's integer
 * value as a decimal string, followed by per-profile event icons keyed by the profile id joined
 * with that value; it also fills the two diagnosis lists under the keys "0" to "5" and "*".
 * UpdateImageLists later walks the profiles again, compares them with the dictionaries, adds
 * missing entries and replaces changed ones. ProfileEventIcon looks up a profile's icon in the
 * shared icon list and falls back to the generic action icon, so InitImageLists must add those
 * generic icons before its profile loop.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;

using ValsaRa;
using IxleRia.RwDataGridView;
using NorlaRix;

namespace MEKM3
{
  public partial class ctrlModulLog : InitTransModul
  {
    /// <summary>
    /// Diese Bilder werden auch als Key für die Bilder verwendet. Es sind die enumerierungs-Konstanten von LogActions.
    /// </summary>
    private void InitImageLists()
    {
      // The dictionaries are emptied first because the profile loop below fills them with
      // Dictionary.Add, which throws ArgumentException for a key that is already present. Without
      // these four calls, a second call of InitImageLists would fail on the first profile.
      SpecialEvents1On.Clear();
      SpecialEvents2On.Clear();
      SpecialEvents1Off.Clear();
      SpecialEvents2Off.Clear();

      #region InitLogImageList
      // The list is emptied and its colour depth, transparency and size are set before any image
      // is added. Every icon is therefore stored at the size from the user settings, and no icons
      // from an earlier call remain next to the new ones.
      iListLogActions.Images.Clear();
      iListLogActions.ColorDepth = ColorDepth.Depth32Bit;
      iListLogActions.TransparentColor = System.Drawing.Color.Transparent;
      iListLogActions.ImageSize = MekmUserSettings.UserSettings.IconSize;

      // These two entries are keyed by the string form of a Guid, which contains hyphens. They
      // cannot clash with the plain integer keys of the LogActions entries that follow.
      iListLogActions.Images.Add(MekmGuids.GuidLockedIcon.ToString(), NorbeVex.ToolIcons.Locked);
      iListLogActions.Images.Add(MekmGuids.GuidDataprotectionIcon.ToString(), NorbeVex.ToolIcons.Dataprotection);
      // Each action is keyed by its enum value cast to int and written as a decimal string; a
      // member whose value is 12 would get the key "12". Several actions reuse one icon under
      // different keys, for example PowerOnSoft with the PowerOn icon and many memory-related
      // actions with the LogActionConfigMem icon.
      iListLogActions.Images.Add(((int)LogActions.Unknown).ToString(), NorbeVex.ToolIcons.LogActionUnknown);
      iListLogActions.Images.Add(((int)LogActions.PowerOn).ToString(), NorbeVex.ToolIcons.LogActionPowerOn);
      iListLogActions.Images.Add(((int)LogActions.PowerOnSoft).ToString(), NorbeVex.ToolIcons.LogActionPowerOn);
      iListLogActions.Images.Add(((int)LogActions.PowerOff).ToString(), NorbeVex.ToolIcons.LogActionPowerOff);
      iListLogActions.Images.Add(((int)LogActions.PowerOffFailure).ToString(), NorbeVex.ToolIcons.LogActionPowerOffFailure);
      iListLogActions.Images.Add(((int)LogActions.PowerOffSoft).ToString(), NorbeVex.ToolIcons.LogActionPowerOff);
      iListLogActions.Images.Add(((int)LogActions.LogIn).ToString(), NorbeVex.ToolIcons.LogActionLogIn);
      iListLogActions.Images.Add(((int)LogActions.LogOut).ToString(), NorbeVex.ToolIcons.LogActionLogOut);
      iListLogActions.Images.Add(((int)LogActions.LogOutWhenSeatLeft).ToString(), NorbeVex.ToolIcons.LogActionLogOutSeat);
      iListLogActions.Images.Add(((int)LogActions.EffOn).ToString(), NorbeVex.ToolIcons.LogActionEffOn);
      iListLogActions.Images.Add(((int)LogActions.EffOff).ToString(), NorbeVex.ToolIcons.LogActionEffOff);
      iListLogActions.Images.Add(((int)LogActions.CrashActive).ToString(), NorbeVex.ToolIcons.LogActionCrashActive);
      iListLogActions.Images.Add(((int)LogActions.CrashPassive).ToString(), NorbeVex.ToolIcons.LogActionCrashPassive);
      iListLogActions.Images.Add(((int)LogActions.CrashActiveDia2).ToString(), NorbeVex.ToolIcons.LogActionCrashActive);
      iListLogActions.Images.Add(((int)LogActions.CrashPassiveDia2).ToString(), NorbeVex.ToolIcons.LogActionCrashPassive);
      iListLogActions.Images.Add(((int)LogActions.CrashActiveDia3).ToString(), NorbeVex.ToolIcons.LogActionCrashActiveI);
      iListLogActions.Images.Add(((int)LogActions.CrashPassiveDia3).ToString(), NorbeVex.ToolIcons.LogActionCrashPassiveI);
      iListLogActions.Images.Add(((int)LogActions.CrashActiveDia4).ToString(), NorbeVex.ToolIcons.LogActionCrashActiveII);
      iListLogActions.Images.Add(((int)LogActions.CrashPassiveDia4).ToString(), NorbeVex.ToolIcons.LogActionCrashPassiveII);
      iListLogActions.Images.Add(((int)LogActions.CrashActiveDia5).ToString(), NorbeVex.ToolIcons.LogActionCrashActiveIII);
      iListLogActions.Images.Add(((int)LogActions.CrashPassiveDia5).ToString(), NorbeVex.ToolIcons.LogActionCrashPassiveIII);
      iListLogActions.Images.Add(((int)LogActions.CrashReset).ToString(), NorbeVex.ToolIcons.LogActionCrashReset);
      iListLogActions.Images.Add(((int)LogActions.EzkParaReset).ToString(), NorbeVex.ToolIcons.LogActionConfigMem);

      // The departure-control actions follow the same keying. DepartureAbortError shows the same
      // icon as DepartureAbort, so only the key tells the two apart.
      iListLogActions.Images.Add(((int)LogActions.DepartureControlOK).ToString(), NorbeVex.ToolIcons.LogActionDepartureControlOK);
      iListLogActions.Images.Add(((int)LogActions.DepartureControlWarning).ToString(), NorbeVex.ToolIcons.LogActionDepartureControlWarning);
      iListLogActions.Images.Add(((int)LogActions.DepartureControlError).ToString(), NorbeVex.ToolIcons.LogActionDepartureControlError);
      iListLogActions.Images.Add(((int)LogActions.DepartureStart).ToString(), NorbeVex.ToolIcons.LogActionDepartureStart);
      iListLogActions.Images.Add(((int)LogActions.DepartureAbort).ToString(), NorbeVex.ToolIcons.LogActionDepartureAbort);
      iListLogActions.Images.Add(((int)LogActions.DepartureAbortError).ToString(), NorbeVex.ToolIcons.LogActionDepartureAbort);

      // These generic Event1On, Event1Off, Event2On and Event2Off entries must exist before the
      // profile loop below. ProfileEventIcon reads them by key as its fallback, and if they were
      // missing the fallback would also give null.
      iListLogActions.Images.Add(((int)LogActions.Event1On).ToString(), NorbeVex.ToolIcons.LogAction1On);
      iListLogActions.Images.Add(((int)LogActions.Event1Off).ToString(), NorbeVex.ToolIcons.LogAction1Off);
      iListLogActions.Images.Add(((int)LogActions.Event2On).ToString(), NorbeVex.ToolIcons.LogAction2On);
      iListLogActions.Images.Add(((int)LogActions.Event2Off).ToString(), NorbeVex.ToolIcons.LogAction2Off);
      iListLogActions.Images.Add(((int)LogActions.ModuleChangeStart).ToString(), NorbeVex.ToolIcons.LogActionModulChangeInit);
      iListLogActions.Images.Add(((int)LogActions.ConfigDataLost).ToString(), NorbeVex.ToolIcons.LogActionConfigMem);
      iListLogActions.Images.Add(((int)LogActions.CommandDataLost).ToString(), NorbeVex.ToolIcons.LogActionConfigMem);
      iListLogActions.Images.Add(((int)LogActions.LogDataLost).ToString(), NorbeVex.ToolIcons.LogActionConfigMem);
      iListLogActions.Images.Add(((int)LogActions.SecretDataLost).ToString(), NorbeVex.ToolIcons.LogActionConfigMem);
      iListLogActions.Images.Add(((int)LogActions.LogPointerCorrupted).ToString(), NorbeVex.ToolIcons.LogActionLogPointerCorrupted);
      iListLogActions.Images.Add(((int)LogActions.CommandDataChanged).ToString(), NorbeVex.ToolIcons.LogActionConfigMem);
      iListLogActions.Images.Add(((int)LogActions.ConfigDataChanged).ToString(), NorbeVex.ToolIcons.LogActionConfigMem);
      iListLogActions.Images.Add(((int)LogActions.ConfigWriteError).ToString(), NorbeVex.ToolIcons.LogActionConfigMem);
      iListLogActions.Images.Add(((int)LogActions.CommandDataLockFaliure).ToString(), NorbeVex.ToolIcons.LogActionConfigMem);
      iListLogActions.Images.Add(((int)LogActions.ConfigDataLockFaliure).ToString(), NorbeVex.ToolIcons.LogActionConfigMem);
      iListLogActions.Images.Add(((int)LogActions.SecretDataLockFaliure).ToString(), NorbeVex.ToolIcons.LogActionConfigMem);
      iListLogActions.Images.Add(((int)LogActions.LogPointerCorrected).ToString(), NorbeVex.ToolIcons.LogActionConfigMem);
      iListLogActions.Images.Add(((int)LogActions.TimeChangeCorrection).ToString(), NorbeVex.ToolIcons.LogActionTimeSyncing);
      iListLogActions.Images.Add(((int)LogActions.TimeChanged).ToString(), NorbeVex.ToolIcons.LogActionTimeSynced);
      iListLogActions.Images.Add(((int)LogActions.PowerFluctuation).ToString(), NorbeVex.ToolIcons.LogActionPowerFluctuation);
      iListLogActions.Images.Add(((int)LogActions.PowerOnTaster).ToString(), NorbeVex.ToolIcons.LogActionPowerOnRestart);
      iListLogActions.Images.Add(((int)LogActions.PowerOnBrushes).ToString(), NorbeVex.ToolIcons.LogActionPowerOnRestart);
      iListLogActions.Images.Add(((int)LogActions.CrashFlashLampOn).ToString(), NorbeVex.ToolIcons.LogActionCrashFlashLampOn);
      iListLogActions.Images.Add(((int)LogActions.CrashFlashLampTempOff).ToString(), NorbeVex.ToolIcons.LogActionCrashFlashLampTempOff);
      iListLogActions.Images.Add(((int)LogActions.CrashRelaisOn).ToString(), NorbeVex.ToolIcons.LogActionCrashRelaisOn);
      iListLogActions.Images.Add(((int)LogActions.ErrorSpecialTransponder).ToString(), NorbeVex.ToolIcons.LogActionUnknownSpecialTransponder);

      // Actions that differ only in detail share one icon here, for example BatteryRequest and
      // BatteryStatus, or the Limit…Time, Limit…Counter and Limit…TimeCounter variants of one
      // warning, alarm or overdue state.
      iListLogActions.Images.Add(((int)LogActions.BatteryRequest).ToString(), NorbeVex.ToolIcons.LogActionBtr);
      iListLogActions.Images.Add(((int)LogActions.BatteryStatus).ToString(), NorbeVex.ToolIcons.LogActionBtr);
      iListLogActions.Images.Add(((int)LogActions.BatterySettingsRequest).ToString(), NorbeVex.ToolIcons.LogActionBtrSet);
      iListLogActions.Images.Add(((int)LogActions.BatterySettingsStatus).ToString(), NorbeVex.ToolIcons.LogActionBtrSet);
      iListLogActions.Images.Add(((int)LogActions.ExtendedStatus).ToString(), NorbeVex.ToolIcons.LogActionExtendedStatus);
      iListLogActions.Images.Add(((int)LogActions.LimitChangedOk).ToString(), NorbeVex.ToolIcons.LogActionLimitChangedWarning);
      iListLogActions.Images.Add(((int)LogActions.LimitChangedErr).ToString(), NorbeVex.ToolIcons.LogActionLimitChangedAlarm);
      iListLogActions.Images.Add(((int)LogActions.LimitChangedOverdueOk).ToString(), NorbeVex.ToolIcons.LogActionLimitChangedOverdue);
      iListLogActions.Images.Add(((int)LogActions.LimitChangedOverdueErr).ToString(), NorbeVex.ToolIcons.LogActionLimitChangedWarning);
      iListLogActions.Images.Add(((int)LogActions.LimitChangedOverdueOkErr).ToString(), NorbeVex.ToolIcons.LogActionLimitChangedAlarm);
      iListLogActions.Images.Add(((int)LogActions.LimitChangedOverdueErrOk).ToString(), NorbeVex.ToolIcons.LogActionLimitChangedOverdue);
      iListLogActions.Images.Add(((int)LogActions.LimitChangedAccOk).ToString(), NorbeVex.ToolIcons.LogActionLimitChangedWarning);
      iListLogActions.Images.Add(((int)LogActions.LimitChangedAccErr).ToString(), NorbeVex.ToolIcons.LogActionLimitChangedAlarm);
      iListLogActions.Images.Add(((int)LogActions.LimitChangedAccOverdueOk).ToString(), NorbeVex.ToolIcons.LogActionLimitChangedOverdue);
      iListLogActions.Images.Add(((int)LogActions.LimitUnchangedOk).ToString(), NorbeVex.ToolIcons.LogActionLimitUnchangedWarning);
      iListLogActions.Images.Add(((int)LogActions.LimitUnchangedErr).ToString(), NorbeVex.ToolIcons.LogActionLimitUnchangedAlarm);
      iListLogActions.Images.Add(((int)LogActions.LimitUnchangedOverdueOk).ToString(), NorbeVex.ToolIcons.LogActionLimitUnchangedOverdue);
      iListLogActions.Images.Add(((int)LogActions.LimitUnchangedOverdueErr).ToString(), NorbeVex.ToolIcons.LogActionLimitUnchangedWarning);
      iListLogActions.Images.Add(((int)LogActions.LimitUnchangedOverdueOkErr).ToString(), NorbeVex.ToolIcons.LogActionLimitUnchangedAlarm);
      iListLogActions.Images.Add(((int)LogActions.LimitUnchangedOverdueErrOk).ToString(), NorbeVex.ToolIcons.LogActionLimitUnchangedOverdue);
      iListLogActions.Images.Add(((int)LogActions.LimitUnchangedAccOk).ToString(), NorbeVex.ToolIcons.LogActionLimitUnchangedWarning);
      iListLogActions.Images.Add(((int)LogActions.LimitUnchangedAccErr).ToString(), NorbeVex.ToolIcons.LogActionLimitUnchangedAlarm);
      iListLogActions.Images.Add(((int)LogActions.LimitUnchangedAccOverdueOk).ToString(), NorbeVex.ToolIcons.LogActionLimitUnchangedOverdue);
      iListLogActions.Images.Add(((int)LogActions.GarageOn).ToString(), NorbeVex.ToolIcons.LogActionGarageOn);
      iListLogActions.Images.Add(((int)LogActions.LimitWarningTime).ToString(), NorbeVex.ToolIcons.LogActionLimitWarning);
      iListLogActions.Images.Add(((int)LogActions.LimitWarningCounter).ToString(), NorbeVex.ToolIcons.LogActionLimitWarning);
      iListLogActions.Images.Add(((int)LogActions.LimitWarningTimeCounter).ToString(), NorbeVex.ToolIcons.LogActionLimitWarning);
      iListLogActions.Images.Add(((int)LogActions.LimitAlarmTime).ToString(), NorbeVex.ToolIcons.LogActionLimitAlarm);
      iListLogActions.Images.Add(((int)LogActions.LimitAlarmCounter).ToString(), NorbeVex.ToolIcons.LogActionLimitAlarm);
      iListLogActions.Images.Add(((int)LogActions.LimitAlarmTimeCounter).ToString(), NorbeVex.ToolIcons.LogActionLimitAlarm);
      iListLogActions.Images.Add(((int)LogActions.LimitOverdueTime).ToString(), NorbeVex.ToolIcons.LogActionLimitOverdue);
      iListLogActions.Images.Add(((int)LogActions.LimitOverdueCounter).ToString(), NorbeVex.ToolIcons.LogActionLimitOverdue);
      iListLogActions.Images.Add(((int)LogActions.LimitOverdueTimeCounter).ToString(), NorbeVex.ToolIcons.LogActionLimitOverdue);
      iListLogActions.Images.Add(((int)LogActions.ElektrolytLow).ToString(), NorbeVex.ToolIcons.LogActionElektrolytLow);
      iListLogActions.Images.Add(((int)LogActions.GarageOff).ToString(), NorbeVex.ToolIcons.LogActionGarageOff);
      iListLogActions.Images.Add(((int)LogActions.LimitWarningTimeOff).ToString(), NorbeVex.ToolIcons.LogActionLimitWarningOff);
      iListLogActions.Images.Add(((int)LogActions.LimitWarningCounterOff).ToString(), NorbeVex.ToolIcons.LogActionLimitWarningOff);
      iListLogActions.Images.Add(((int)LogActions.LimitWarningTimeCounterOff).ToString(), NorbeVex.ToolIcons.LogActionLimitWarningOff);
      iListLogActions.Images.Add(((int)LogActions.LimitAlarmTimeOff).ToString(), NorbeVex.ToolIcons.LogActionLimitAlarmOff);
      iListLogActions.Images.Add(((int)LogActions.LimitAlarmCounterOff).ToString(), NorbeVex.ToolIcons.LogActionLimitAlarmOff);
      iListLogActions.Images.Add(((int)LogActions.LimitAlarmTimeCounterOff).ToString(), NorbeVex.ToolIcons.LogActionLimitAlarmOff);
      iListLogActions.Images.Add(((int)LogActions.LimitOverdueTimeOff).ToString(), NorbeVex.ToolIcons.LogActionLimitOverdueOff);
      iListLogActions.Images.Add(((int)LogActions.LimitOverdueCounterOff).ToString(), NorbeVex.ToolIcons.LogActionLimitOverdueOff);
      iListLogActions.Images.Add(((int)LogActions.LimitOverdueTimeCounterOff).ToString(), NorbeVex.ToolIcons.LogActionLimitOverdueOff);
      iListLogActions.Images.Add(((int)LogActions.ElektrolytOK).ToString(), NorbeVex.ToolIcons.LogActionElektrolytOK);
      iListLogActions.Images.Add(((int)LogActions.BatteryFailureVoltage).ToString(), NorbeVex.ToolIcons.LogActionBatteryFailure);
      iListLogActions.Images.Add(((int)LogActions.BatteryFailureCurrent).ToString(), NorbeVex.ToolIcons.LogActionBatteryFailure);
      iListLogActions.Images.Add(((int)LogActions.BatteryFailureData).ToString(), NorbeVex.ToolIcons.LogActionBatteryInvalid);
      iListLogActions.Images.Add(((int)LogActions.BatteryOK).ToString(), NorbeVex.ToolIcons.LogActionBatteryOK);
      iListLogActions.Images.Add(((int)LogActions.BatteryNew).ToString(), NorbeVex.ToolIcons.LogActionBattery);
      iListLogActions.Images.Add(((int)LogActions.BatteryFailureLockedNachCounter).ToString(), NorbeVex.ToolIcons.LogActionBatteryFailure);
      iListLogActions.Images.Add(((int)LogActions.BatELS_ElektrolytOK).ToString(), NorbeVex.ToolIcons.LogActionBatELS_ElektrolytOK);
      iListLogActions.Images.Add(((int)LogActions.BatELS_ElektrolytLow).ToString(), NorbeVex.ToolIcons.LogActionBatELS_ElektrolytLow);
      iListLogActions.Images.Add(((int)LogActions.BatELS_Logoff).ToString(), NorbeVex.ToolIcons.LogActionBatELS_LOGOFF);
      iListLogActions.Images.Add(((int)LogActions.FlashEraseOK).ToString(), NorbeVex.ToolIcons.LogActionFlashEraseOK);
      iListLogActions.Images.Add(((int)LogActions.FlashEraseError).ToString(), NorbeVex.ToolIcons.LogActionFlashEraseError);
      iListLogActions.Images.Add(((int)LogActions.FlashPageEraseOK).ToString(), NorbeVex.ToolIcons.LogActionFlashPageEraseOK);
      iListLogActions.Images.Add(((int)LogActions.FlashPageEraseError).ToString(), NorbeVex.ToolIcons.LogActionFlashPageEraseError);
      iListLogActions.Images.Add(((int)LogActions.ConfigTypeError).ToString(), NorbeVex.ToolIcons.LogActionConfigMem);
      iListLogActions.Images.Add(((int)LogActions.VDICANStarted).ToString(), NorbeVex.ToolIcons.LogActionVDICANStarted);
      iListLogActions.Images.Add(((int)LogActions.VDICANStopped).ToString(), NorbeVex.ToolIcons.LogActionVDICANStopped);
      iListLogActions.Images.Add(((int)LogActions.VDICANErrorOn).ToString(), NorbeVex.ToolIcons.LogActionVDICANErrorOn);
      iListLogActions.Images.Add(((int)LogActions.VDICANErrorOff).ToString(), NorbeVex.ToolIcons.LogActionVDICANErrorOff);
      iListLogActions.Images.Add(((int)LogActions.VDICANAbortStartMessage).ToString(), NorbeVex.ToolIcons.LogActionVDICANErrorOn);
      iListLogActions.Images.Add(((int)LogActions.VDICANAbortStopMessage).ToString(), NorbeVex.ToolIcons.LogActionVDICANErrorOff);
      iListLogActions.Images.Add(((int)LogActions.ConfigDataInvalid).ToString(), NorbeVex.ToolIcons.LogActionConfigMem);
      iListLogActions.Images.Add(((int)LogActions.LoadSensorDefective).ToString(), NorbeVex.ToolIcons.LogActionLoadSensorError);
      iListLogActions.Images.Add(((int)LogActions.LoadSensorOn).ToString(), NorbeVex.ToolIcons.LogActionLoadSensorOn);
      iListLogActions.Images.Add(((int)LogActions.LoadSensorOff).ToString(), NorbeVex.ToolIcons.LogActionLoadSensorOff);
      // The three position actions all use the same LogActionPosition icon, each under its own
      // integer key.
      iListLogActions.Images.Add(((int)LogActions.PositionPowerOn).ToString(), NorbeVex.ToolIcons.LogActionPosition);
      iListLogActions.Images.Add(((int)LogActions.PositionLogin).ToString(), NorbeVex.ToolIcons.LogActionPosition);
      iListLogActions.Images.Add(((int)LogActions.PositionLogout).ToString(), NorbeVex.ToolIcons.LogActionPosition);

      // Each profile gets four extra images whose key is the profile id string followed directly
      // by the action's integer string. These composite keys stay apart from the plain action keys
      // above, and the same action can show a different icon per profile.
      foreach (DataSetMekm3.ProfilesRow ProfilesRow in Database.dsMekm3.Profiles)
      {
        // The icon is taken from the shared Database.Icons list by the profile's icon id as a
        // string, or ProfileEventIcon's generic icon of the action when that key is not there.
        iListLogActions.Images.Add(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event1On).ToString(), ProfileEventIcon(ProfilesRow.Ev1IconOn.ToString(), LogActions.Event1On));
        // The Off icon of event 1 is built the same way as the On icon, with Event1Off as the
        // fallback key.
        iListLogActions.Images.Add(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event1Off).ToString(), ProfileEventIcon(ProfilesRow.Ev1IconOff.ToString(), LogActions.Event1Off));
        // The text and the icon id are recorded exactly as they were used for the image.
        // UpdateImageLists compares the profile row against this record to decide whether the
        // image must be rebuilt. A ProfileID seen twice here would make Add throw.
        SpecialEvents1On.Add(ProfilesRow.ProfileID, new SpecialEventData(ProfilesRow.Ev1TextOn, ProfilesRow.Ev1IconOn));
        SpecialEvents1Off.Add(ProfilesRow.ProfileID, new SpecialEventData(ProfilesRow.Ev1TextOff, ProfilesRow.Ev1IconOff));

        // Event 2 repeats the event 1 steps with its own columns and its own fallback actions.
        iListLogActions.Images.Add(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event2On).ToString(), ProfileEventIcon(ProfilesRow.Ev2IconOn.ToString(), LogActions.Event2On));
        iListLogActions.Images.Add(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event2Off).ToString(), ProfileEventIcon(ProfilesRow.Ev2IconOff.ToString(), LogActions.Event2Off));
        SpecialEvents2On.Add(ProfilesRow.ProfileID, new SpecialEventData(ProfilesRow.Ev2TextOn, ProfilesRow.Ev2IconOn));
        SpecialEvents2Off.Add(ProfilesRow.ProfileID, new SpecialEventData(ProfilesRow.Ev2TextOff, ProfilesRow.Ev2IconOff));
      }
      #endregion InitLogImageList

      #region InitDiagnosisList
      // The diagnosis list uses the fixed keys "0" to "5" and "*". Key "0" maps to the Invisible
      // icon, so level 0 takes up the cell without showing a symbol, and "*" shows the Locked
      // icon.
      iListDia.Images.Clear();
      iListDia.ColorDepth = ColorDepth.Depth32Bit;
      iListDia.TransparentColor = System.Drawing.Color.Transparent;
      iListDia.ImageSize = MekmUserSettings.UserSettings.IconSize;

      iListDia.Images.Add("0", NorbeVex.ToolIcons.Invisible);
      iListDia.Images.Add("1", NorbeVex.ToolIcons.Dia1);
      iListDia.Images.Add("2", NorbeVex.ToolIcons.Dia2);
      iListDia.Images.Add("3", NorbeVex.ToolIcons.Dia3);
      iListDia.Images.Add("4", NorbeVex.ToolIcons.Dia4);
      iListDia.Images.Add("5", NorbeVex.ToolIcons.Dia5);
      iListDia.Images.Add("*", NorbeVex.ToolIcons.Locked);

      // This second list carries the same keys as iListDia with the alternative "b" icons. Because
      // the key set is the same, one key resolves to an image in either list.
      iListDiaHoover.Images.Clear();
      iListDiaHoover.ColorDepth = ColorDepth.Depth32Bit;
      iListDiaHoover.TransparentColor = System.Drawing.Color.Transparent;
      iListDiaHoover.ImageSize = MekmUserSettings.UserSettings.IconSize;

      iListDiaHoover.Images.Add("0", NorbeVex.ToolIcons.Invisible);
      iListDiaHoover.Images.Add("1", NorbeVex.ToolIcons.Dia1b);
      iListDiaHoover.Images.Add("2", NorbeVex.ToolIcons.Dia2b);
      iListDiaHoover.Images.Add("3", NorbeVex.ToolIcons.Dia3b);
      iListDiaHoover.Images.Add("4", NorbeVex.ToolIcons.Dia4b);
      iListDiaHoover.Images.Add("5", NorbeVex.ToolIcons.Dia5b);
      iListDiaHoover.Images.Add("*", NorbeVex.ToolIcons.Locked);
      #endregion InitDiagnosisList
    }

    /// <summary>
    /// Walks the current profiles and keeps the per-profile event images in step with them without
    /// rebuilding the whole list. For each of the four event slots, a profile not yet in the slot's
    /// dictionary gets a new image and record. A profile whose stored text or icon id differs from
    /// the row gets its image replaced under the same key. A change of text alone also rebuilds the
    /// image. Entries of profiles that are no longer in the table are left as they are.
    /// </summary>
    private void UpdateImageLists()
    {
      foreach (DataSetMekm3.ProfilesRow ProfilesRow in Database.dsMekm3.Profiles)
      {
        // A missing key means this profile appeared after the last InitImageLists or
        // UpdateImageLists call. Its image and record are added just as in InitImageLists.
        if (!SpecialEvents1On.ContainsKey(ProfilesRow.ProfileID))
        {
          iListLogActions.Images.Add(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event1On).ToString(), ProfileEventIcon(ProfilesRow.Ev1IconOn.ToString(), LogActions.Event1On));
          SpecialEvents1On.Add(ProfilesRow.ProfileID, new SpecialEventData(ProfilesRow.Ev1TextOn, ProfilesRow.Ev1IconOn));
        }
        else
          if ((SpecialEvents1On[ProfilesRow.ProfileID].Text != ProfilesRow.Ev1TextOn) || (SpecialEvents1On[ProfilesRow.ProfileID].Icon != ProfilesRow.Ev1IconOn))
          {
            // The old image is removed before the new one is added, so the list holds a single
            // image under this key and a lookup by key finds the new icon.
            if (iListLogActions.Images.ContainsKey(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event1On).ToString()))
              iListLogActions.Images.RemoveByKey(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event1On).ToString());
            iListLogActions.Images.Add(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event1On).ToString(), ProfileEventIcon(ProfilesRow.Ev1IconOn.ToString(), LogActions.Event1On));
            // After the replacement, the same key is removed from colLogAction.CachedImageList, so
            // that list holds no entry that was built from the old image.
            colLogAction.CachedImageList.RemoveFromCache(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event1On).ToString());
            // Assigning a property through the dictionary indexer compiles only if
            // SpecialEventData is a class. The stored object is therefore updated in place and no
            // new record is needed.
            SpecialEvents1On[ProfilesRow.ProfileID].Text = ProfilesRow.Ev1TextOn;
            SpecialEvents1On[ProfilesRow.ProfileID].Icon = ProfilesRow.Ev1IconOn;
          }

        // The Off slot of event 1 follows the same add-or-replace steps, with Ev1TextOff,
        // Ev1IconOff and the Event1Off key suffix.
        if (!SpecialEvents1Off.ContainsKey(ProfilesRow.ProfileID))
        {
          iListLogActions.Images.Add(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event1Off).ToString(), ProfileEventIcon(ProfilesRow.Ev1IconOff.ToString(), LogActions.Event1Off));
          SpecialEvents1Off.Add(ProfilesRow.ProfileID, new SpecialEventData(ProfilesRow.Ev1TextOff, ProfilesRow.Ev1IconOff));
        }
        else
          if (SpecialEvents1Off[ProfilesRow.ProfileID].Text != ProfilesRow.Ev1TextOff || SpecialEvents1Off[ProfilesRow.ProfileID].Icon != ProfilesRow.Ev1IconOff)
          {
            if (iListLogActions.Images.ContainsKey(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event1Off).ToString()))
              iListLogActions.Images.RemoveByKey(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event1Off).ToString());
            iListLogActions.Images.Add(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event1Off).ToString(), ProfileEventIcon(ProfilesRow.Ev1IconOff.ToString(), LogActions.Event1Off));

            colLogAction.CachedImageList.RemoveFromCache(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event1Off).ToString());

            SpecialEvents1Off[ProfilesRow.ProfileID].Text = ProfilesRow.Ev1TextOff;
            SpecialEvents1Off[ProfilesRow.ProfileID].Icon = ProfilesRow.Ev1IconOff;
          }

        // The On slot of event 2 follows the same steps, with Ev2TextOn, Ev2IconOn and the
        // Event2On key suffix.
        if (!SpecialEvents2On.ContainsKey(ProfilesRow.ProfileID))
        {
          iListLogActions.Images.Add(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event2On).ToString(), ProfileEventIcon(ProfilesRow.Ev2IconOn.ToString(), LogActions.Event2On));
          SpecialEvents2On.Add(ProfilesRow.ProfileID, new SpecialEventData(ProfilesRow.Ev2TextOn, ProfilesRow.Ev2IconOn));
        }
        else
          if (SpecialEvents2On[ProfilesRow.ProfileID].Text != ProfilesRow.Ev2TextOn || SpecialEvents2On[ProfilesRow.ProfileID].Icon != ProfilesRow.Ev2IconOn)
          {
            if (iListLogActions.Images.ContainsKey(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event2On).ToString()))
              iListLogActions.Images.RemoveByKey(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event2On).ToString());

            iListLogActions.Images.Add(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event2On).ToString(), ProfileEventIcon(ProfilesRow.Ev2IconOn.ToString(), LogActions.Event2On));
            colLogAction.CachedImageList.RemoveFromCache(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event2On).ToString());

            SpecialEvents2On[ProfilesRow.ProfileID].Text = ProfilesRow.Ev2TextOn;
            SpecialEvents2On[ProfilesRow.ProfileID].Icon = ProfilesRow.Ev2IconOn;
          }

        // The Off slot of event 2 follows the same steps, with Ev2TextOff, Ev2IconOff and the
        // Event2Off key suffix.
        if (!SpecialEvents2Off.ContainsKey(ProfilesRow.ProfileID))
        {
          iListLogActions.Images.Add(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event2Off).ToString(), ProfileEventIcon(ProfilesRow.Ev2IconOff.ToString(), LogActions.Event2Off));
          SpecialEvents2Off.Add(ProfilesRow.ProfileID, new SpecialEventData(ProfilesRow.Ev2TextOff, ProfilesRow.Ev2IconOff));
        }
        else
          if (SpecialEvents2Off[ProfilesRow.ProfileID].Text != ProfilesRow.Ev2TextOff || SpecialEvents2Off[ProfilesRow.ProfileID].Icon != ProfilesRow.Ev2IconOff)
          {
            if (iListLogActions.Images.ContainsKey(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event2Off).ToString()))
              iListLogActions.Images.RemoveByKey(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event2Off).ToString());

            iListLogActions.Images.Add(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event2Off).ToString(), ProfileEventIcon(ProfilesRow.Ev2IconOff.ToString(), LogActions.Event2Off));
            colLogAction.CachedImageList.RemoveFromCache(ProfilesRow.ProfileID.ToString() + ((int)LogActions.Event2Off).ToString());

            SpecialEvents2Off[ProfilesRow.ProfileID].Text = ProfilesRow.Ev2TextOff;
            SpecialEvents2Off[ProfilesRow.ProfileID].Icon = ProfilesRow.Ev2IconOff;
          }
      }
    }

    /// <summary>
    /// Gives the shared icon for a profile event, or the generic icon of the action when the id is
    /// not in the shared icon list.
    /// </summary>
    private Image ProfileEventIcon(string iconKey, LogActions fallback)
    {
      // The ImageList key indexer returns null for a key it does not hold, and ?? then picks the
      // generic icon stored under the action's integer key. For example, an icon id absent from
      // Database.Icons with fallback Event1On gives the Event1On image. If the fallback key is
      // also absent, the result is null.
      return Database.Icons.iListIcons.Images[iconKey] ?? iListLogActions.Images[((int)fallback).ToString()];
    }

 #region "Data"
    protected byte[] LogMaxTimestamp = new byte[8];
    protected byte[] LogMinMaxTimestamp = new byte[8];
    protected DateTime OldestLogEntry = Globals.NullDate;

    /// <summary>
    /// Code outside this class can read the token but cannot set it. It starts as Guid.Empty.
    /// </summary>
    internal Guid LogToken { get; private set; } = Guid.Empty;
    protected Guid ActualLogUser = Guid.Empty;

    /// <summary>
    /// Keyed by action integer, by the two Guid strings and by profile id plus action integer, as
    /// filled in InitImageLists.
    /// </summary>
    protected ImageList iListLogActions = new ImageList();

    protected DataSetDlLogView.DxLogMinLogTimeDataTable dtMax = new DataSetDlLogView.DxLogMinLogTimeDataTable();

    protected ValsaRa.DataSetDlLogView.DlLogViewDataTable dtLog = new ValsaRa.DataSetDlLogView.DlLogViewDataTable();

    protected ImageList iListDia = new ImageList();
    protected ImageList iListDiaHoover = new ImageList();

    /// <summary>
    /// This array holds a fixed set of ten actions. It is separate from FilterActionsNotIn, which
    /// starts empty.
    /// </summary>
    protected LogActions[] DefaultFilter = { LogActions.PowerOnTaster, LogActions.PowerOnBrushes, LogActions.ExtendedStatus, LogActions.BatteryRequest, LogActions.BatteryStatus, LogActions.PositionPowerOn, LogActions.PositionLogin, LogActions.PositionLogout, LogActions.EffOn, LogActions.EffOff };
    /// <summary>
    /// Both bounds start wide open: NullDate as the lower bound and DateTime.MaxValue as the upper
    /// bound, so no date is cut off until they are changed.
    /// </summary>
    protected DateTime FilterStart = Globals.NullDate;
    protected DateTime FilterEnd = DateTime.MaxValue;
    protected List<LogActions> FilterActionsNotIn = new List<LogActions>();
    /// <summary>
    /// Each base colour starts equal to its selection colour. SetRowColors changes only the
    /// selection colours: to stronger shades when selection is shown, and back to these base shades
    /// when it is not.
    /// </summary>
    private System.Drawing.Color inconsistentBackColor = System.Drawing.Color.FromArgb(255, 192, 192);
    private System.Drawing.Color inconsistentSelectionBackColor = System.Drawing.Color.FromArgb(255, 192, 192);
    private System.Drawing.Color correctionModeBackColor = System.Drawing.Color.PaleTurquoise;
    private System.Drawing.Color correctionModeSelectionBackColor = System.Drawing.Color.PaleTurquoise;
    private System.Drawing.Color correctionModeXBackColor = System.Drawing.Color.LemonChiffon;
    private System.Drawing.Color correctionModeXSelectionBackColor = System.Drawing.Color.LemonChiffon;
    private System.Drawing.Color correctionModeCorrectedBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
    private System.Drawing.Color correctionModeCorrectedSelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
    /// <summary>
    /// Each view flag comes with a Last… copy; both start true.
    /// </summary>
    protected bool ViewFilteredInconsistentData = true;
    protected bool ViewFilteredCorrectableData = true;
    protected bool ViewFilteredUncorrectableData = true;
    protected bool LastViewFilteredInconsistentData = true;
    protected bool LastViewFilteredCorrectableData = true;
    protected bool LastViewFilteredUncorrectableData = true;
    /// <summary>
    /// The value is read once, when the control is created, and is one more than the configured
    /// view limit; a limit of 1000 gives 1001. Changing the global setting later does not affect an
    /// existing control.
    /// </summary>
    private readonly int MaxLoadValue = MekmGlobalSettings.GlobalSettings.LogbookViewLimit+1;
    protected List<DataGridViewCell> InvalidateNeeded = new List<DataGridViewCell>();
    private bool mayViewAll = true;
    private bool mayViewPart = true;
    private bool mayDelete = true;
    protected int ActualFilterBlockCount = 1;
    protected string ActualFilterBlockType = "d";

    /// <summary>
    /// The constructor's pretranslation path overwrites this value, and it keeps the last value set
    /// there.
    /// </summary>
    private string CenterName = "LogView";

    /// <summary>
    /// These dictionaries are keyed by ProfileID, one per event number and state. InitImageLists
    /// fills them, and UpdateImageLists adds to them and updates them in place.
    /// </summary>
    protected Dictionary<Guid, SpecialEventData> SpecialEvents1On = new Dictionary<Guid, SpecialEventData>();
    protected Dictionary<Guid, SpecialEventData> SpecialEvents2On = new Dictionary<Guid, SpecialEventData>();
    protected Dictionary<Guid, SpecialEventData> SpecialEvents1Off = new Dictionary<Guid, SpecialEventData>();
    protected Dictionary<Guid, SpecialEventData> SpecialEvents2Off = new Dictionary<Guid, SpecialEventData>();
 #endregion "Data"
 #region "General sizes"

    /// <summary>
    /// Width of the first column (picture colummn)
    /// </summary>
    private int StateColWidth = 10;

    private bool initializing = true;
    internal int prelaodTo = -1;

    /// <summary>
    /// The scroll target starts with the sentinel values Guid.Empty, NullDate and -1, which do not
    /// name a real position.
    /// </summary>
    private Guid ScrollToModulID = Guid.Empty;
    private DateTime ScrollToLogTime = Globals.NullDate;
    private int ScrollToMemPos = -1;
    private long ScrollToLogNr = -1;
    private int PreloadSearchScrollRowIndex = -1;

    /// <summary>
    /// Holds the Profiles validated in the tree view
    /// </summary>
    private List<Guid> actualScopes = new List<Guid>();

    #endregion "General sizes"

    /// <summary>
    /// This constructor chains to the other one, passing the admin mode taken from the global
    /// settings.
    /// </summary>
    public ctrlModulLog() : this(MekmGlobalSettings.GlobalSettings.IsAdminMode())
    { }

    /// <summary>
    /// Only in pretranslation or design mode does this constructor run InitializeComponent.
    /// Otherwise it only stores the admin mode, so nothing else is set up here.
    /// </summary>
    public ctrlModulLog(bool AdminMode)
    {
      if (MekmTranslator.MekmLanguages.PreTranslateAll || IsDesignMode)
      {
        InitializeComponent();
        if (MekmTranslator.MekmLanguages.PreTranslateAll)
        {
         // Translate runs three times, and dgvData.Name and CenterName are changed before the
         // second and third calls. Each grid variant is thus translated under its own names.
         // Afterwards both keep the values of the last variant, "dgvDataEffOnly" and
         // "LogViewEffOnly".
         Translate();

          dgvData.Name = "dgvDataBtrOnly";
          CenterName = "LogViewBtrOnly";
          Translate();

          dgvData.Name = "dgvDataEffOnly";
          CenterName = "LogViewEffOnly";
          Translate();

          // localAdminMode is assigned before AddColumns(true) runs. TranslateColumns then works
          // on the columns that AddColumns has just created.
          localAdminMode = AdminMode;
          AddColumns(true);
          TranslateColumns(dgvData.Columns);
          SetToolStripIcons();
        }
      } else {
        localAdminMode = AdminMode;
      }
    }

    /// <summary>
    /// Context menue: Date and module ID of the selected row 
    /// </summary>
    DateTime contextMenueRowLogTime = Globals.NullDate;
    /// <summary>
    /// This holds the module id of the row the context menu was opened on, and starts as
    /// Guid.Empty.
    /// </summary>
    Guid contectMenueRowModulID = Guid.Empty;

    /// <summary>
    /// Read-only access to the admin mode chosen in the constructor.
    /// </summary>
    public bool LocalAdminMode { get { return localAdminMode; } }

    #region "Methods"
    /// <summary>
    /// Switches the selection colours between stronger shades, when showSelection is true, and the
    /// base shades otherwise; with false, a selected inconsistent row keeps 255,192,192, the same
    /// as its base colour. The grid is repainted only when showSelection differs from
    /// lastShowSelection, so repeated calls with the same value cause no Invalidate.
    /// </summary>
    private void SetRowColors(bool showSelection)
    {
      inconsistentSelectionBackColor = showSelection ? Color.FromArgb(255, 128, 128) : Color.FromArgb(255, 192, 192);

      correctionModeSelectionBackColor = showSelection ? Color.DeepSkyBlue : Color.PaleTurquoise;
      correctionModeXSelectionBackColor = showSelection ? Color.Gold : Color.LemonChiffon;
      correctionModeCorrectedSelectionBackColor = showSelection ? Color.LimeGreen : Color.FromArgb(192, 255, 192);
      // Because lastShowSelection is updated inside this check, only the first call after a change
      // repaints dgvData.
      if (lastShowSelection != showSelection)
      {
        lastShowSelection = showSelection;
        dgvData.Invalidate();
      }
    }

    #endregion "Methods"
  }
}
