using System;
using System.Reflection;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Provides the logic for determining the BTR alarm state of a module.
    /// </summary>
    public static partial class ModulesStateBtrCalc
    {
        /// <summary>
        /// Derives warning, alarm and overdue limits in seconds for one operating-hour counter and
        /// upserts them; always returns 1.
        /// </summary>
        private static int CalcByUIAlarmProfile(Mekm3Sql Database, DataSetMekm3.UI_AlarmProfilesRow UI_AlarmProfile, Guid ModulID, Byte Btr, Int64 AlarmValue)
        {
            // Byte is unsigned, so only the upper bound can fail; Btr indexes the Active and
            // AlarmType arrays.
            if (Btr < 0 || Btr > 9)
            {
                throw new ArgumentOutOfRangeException(nameof(Btr), "Btr must be between 0 and 9");
            }
            if (ModulID == Guid.Empty)
            {
                throw new ArgumentNullException(nameof(ModulID), "ModulID must not be Guid.Empty");
            }
            if (UI_AlarmProfile == null)
            {
                throw new ArgumentNullException("UI_AlarmProfileRow");
            }

            // An inactive counter or a zero limit means no state applies, so any stored row is
            // removed rather than left stale.
            if (!MekmDatabaseSettings.DatabaseSettins.BtrAlarm.Active[Btr] || AlarmValue == 0)
            {
                Database.Dx.taDxModulesStateBtrCalc.DeleteByModulAndBtr(ModulID, Btr);
                return 1;
            }

            Int64? BtrWarningValue, BtrAlarmValue, BtrOverdueValue;
            
            BtrWarningValue = null;
            BtrAlarmValue = null;
            BtrOverdueValue = null;

            // The profile offsets are in hours and the limits in seconds: a limit of 36000 with
            // WarningParam1 = 2 gives a warning at 36000 - 7200 = 28800.
            if (UI_AlarmProfile.WarningUse && UI_AlarmProfile.WarningUseInHW)
            {
                BtrWarningValue = AlarmValue - (3600 * UI_AlarmProfile.WarningParam1);
                // Clamped so a warning lead larger than the limit yields 0 instead of a negative
                // value.
                if (BtrWarningValue.Value < 0)
                {
                    BtrWarningValue = 0;
                }
            }

            if (UI_AlarmProfile.AlarmUseInHW)
            {
                BtrAlarmValue = AlarmValue;
            }

            // Overdue is the limit plus OverdueParam1 hours, capped at Globals.MaxBtr.
            if (UI_AlarmProfile.OverdueUse && UI_AlarmProfile.OverdueUseInHW)
            {
                BtrOverdueValue = AlarmValue + (3600 * UI_AlarmProfile.OverdueParam1);
                if (BtrOverdueValue.Value > Globals.MaxBtr)
                {
                    BtrOverdueValue = Globals.MaxBtr;
                }
            }

            // Update first; when no row matched, insert, so each module and counter pair keeps at
            // most one row.
            if (Database.Dx.taDxModulesStateBtrCalc.SetData(MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[(int)Btr], BtrWarningValue, BtrAlarmValue, BtrOverdueValue, ModulID, Btr) == 0)
            {
                Database.Dx.taDxModulesStateBtrCalc.Insert(ModulID, Btr, MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmType[(int)Btr], BtrWarningValue, BtrAlarmValue, BtrOverdueValue);
            }
            return 1;
        }

        /// <summary>
        /// Recalculates every operating-hour counter of every module that is not deleted, from the
        /// next alarm values stored in the module states. As in the UVV calculation, a failure on
        /// one module does not stop the loop; the first one is rethrown afterwards.
        /// </summary>
        public static void CalcByAll(Mekm3Sql Database)
        {
            Exception InnerEx = null;
            foreach (DataSetMekm3.ModulesRow ModulRow in Database.dsMekm3.Modules)
            {
                if (ModulRow.Deleted)
                {
                    continue;
                }
                try
                {
                    var btrRow = Database.Dx.GetModulStateBtrRow(ModulRow.ModulID);
                    for (byte Btr = 0; Btr < MekmDatabaseSettings.BtrAlarmCount; Btr++)
                    {
                        // A module without a state row has no next alarm values: its stored
                        // states are removed.
                        CalcByModul(Database, ModulRow, Btr, btrRow == null ? (Int64?)null : btrRow.GetNextBtrAlarm(Btr), false);
                    }
                }
                catch (Exception ex)
                {
                    if (InnerEx == null)
                    {
                        InnerEx = ex;
                    }
                }
            }
            if (InnerEx != null)
            {
                throw new Exception(InnerEx.Message, InnerEx);
            }
        }

        /// <summary>
        /// Calculates one operating-hour counter of a module with the alarm profile assigned to it.
        /// Without a profile or an alarm value the stored state is removed. SetDirty marks the
        /// module for programming, so limits used in the hardware are written to it.
        /// </summary>
        public static void CalcByModul(Mekm3Sql Database, DataSetMekm3.ModulesRow Module, Byte Btr, Int64? AlarmValue, bool SetDirty = true)
        {
            Guid AlarmProfileID = Module.GetAlarmProfileBtr(Btr);
            DataSetMekm3.UI_AlarmProfilesRow UI_AlarmProfile = AlarmProfileID == Guid.Empty ? null : Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(AlarmProfileID);
            if (UI_AlarmProfile == null || AlarmValue == null)
            {
                Database.Dx.taDxModulesStateBtrCalc.DeleteByModulAndBtr(Module.ModulID, Btr);
            }
            else
            {
                CalcByUIAlarmProfile(Database, UI_AlarmProfile, Module.ModulID, Btr, AlarmValue.Value);
            }
            if (SetDirty)
            {
                Database.DxCenterView.taDxModulesStateProg.SetDirtyByModulID(Module.ModulID);
            }
        }

        /// <summary>
        /// Calculates the BTR alarm state of a module based on its configuration onces and safes the result in a DxModulesStateBtrCalc object.
        /// </summary>
        /// <param name="ModulID"></param>
        /// <param name="Btr">Value between 0 and 9</param>
        /// <param name="AlarmValue"></param>
        public static void CalcByModul(Mekm3Sql Database, Guid ModulID, Byte Btr, Int64? AlarmValue, bool SetDirty = true)
        {
            DataSetMekm3.ModulesRow Module = Database.dsMekm3.Modules.FindByModulID(ModulID);
            if (Module == null)
            {
                throw new ArgumentException("Modul not found");
            }
            CalcByModul(Database, Module, Btr, AlarmValue, SetDirty);
        }
    }
}
