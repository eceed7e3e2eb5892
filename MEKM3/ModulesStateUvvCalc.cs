using System;
using System.Collections.Generic;
using ValsaRa;

namespace MEKM3
{
    /// <summary>
    /// Provides the logic for determining the UVV alarm state of a module.
    /// </summary>
    public static partial class ModulesStateUvvCalc
    {
        /// <summary>
        /// Recalculates one inspection channel for every module that is not deleted, or clears the
        /// channel's states for all modules when it is deactivated.
        /// </summary>
        public static void CalcByChannel(Mekm3Sql Database, byte channel, bool activated)
        {
            if (activated)
            {
                Exception InnerEx = null;
                foreach (DataSetMekm3.ModulesRow ModulRow in Database.dsMekm3.Modules)
                {
                    if (!ModulRow.Deleted)
                    {
                        // A module without an inspection row loses all its stored inspection
                        // states, on every channel, not only this one.
                        var uvvRow = Database.Dx.GetModulStateUvvRow(ModulRow.ModulID);
                        if (uvvRow == null)
                        {
                            Database.Dx.taDxModulesStateUvvCalc.DeleteByModulID(ModulRow.ModulID);
                            continue;
                        }

                        // A failure on one module does not stop the loop; the remaining modules
                        // are still calculated.
                        try
                        {
                            CalcByModul(Database, ModulRow, channel, uvvRow.GetNextUvvAlarm(channel));
                        }
                        catch (Exception ex)
                        {
                            if (InnerEx == null)
                            {
                                InnerEx = ex;
                            }
                        }
                    }
                }
                // Only the first failure is rethrown, wrapped, after all modules have been
                // processed; later failures are dropped.
                if (InnerEx != null)
                {
                    throw new Exception(InnerEx.Message, InnerEx);
                }
            }
            else
            {
                Database.Dx.taDxModulesStateUvvCalc.DeleteByChannel(channel);
            }
        }

        /// <summary>
        /// Recalculates every module that is not deleted and uses that alarm profile on an
        /// inspection channel, on those channels. As in CalcByChannel, a failure on one module
        /// does not stop the loop; the first one is rethrown afterwards.
        /// </summary>
        public static void CalcByUIAlarmProfile(Mekm3Sql Database, DataSetMekm3.UI_AlarmProfilesRow UI_AlarmProfile)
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
                    DataSetDx.DxModulesStateUvvRow uvvRow = null;
                    for (byte Uvv = 0; Uvv < MekmDatabaseSettings.UvvAlarmCount; Uvv++)
                    {
                        if (ModulRow.GetAlarmProfileUvv(Uvv) != UI_AlarmProfile.AlarmProfileID)
                        {
                            continue;
                        }
                        // The state row is read once, for the first channel using the profile.
                        if (uvvRow == null)
                        {
                            uvvRow = Database.Dx.GetModulStateUvvRow(ModulRow.ModulID);
                            if (uvvRow == null)
                            {
                                Database.Dx.taDxModulesStateUvvCalc.DeleteByModulID(ModulRow.ModulID);
                                break;
                            }
                        }
                        CalcByModul(Database, ModulRow, Uvv, uvvRow.GetNextUvvAlarm(Uvv));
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
        /// Recalculates every named inspection channel of one module, e.g. after it was created.
        /// Without a state row its stored states are removed.
        /// </summary>
        public static void CalcByModul(Mekm3Sql Database, Guid ModulID)
        {
            DataSetMekm3.ModulesRow Module = Database.dsMekm3.Modules.FindByModulID(ModulID);
            if (Module == null)
            {
                throw new ArgumentException("Modul not found");
            }
            var uvvRow = Database.Dx.GetModulStateUvvRow(ModulID);
            if (uvvRow == null)
            {
                Database.Dx.taDxModulesStateUvvCalc.DeleteByModulID(ModulID);
                return;
            }
            for (byte Uvv = 0; Uvv < MekmDatabaseSettings.UvvAlarmCount; Uvv++)
            {
                // A channel without a name is not in use (see the database settings).
                if (!string.IsNullOrEmpty(MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[Uvv]))
                {
                    CalcByModul(Database, Module, Uvv, uvvRow.GetNextUvvAlarm(Uvv));
                }
            }
        }

        /// <summary>
        /// Tells recalculate the UVV alarm states, after a delete action.
        /// </summary>
        /// <param name="ModulIDs">List of Modul-IDs on which the UVV alarm state shall be recalculated</param>
        public static void CalcByModul(Mekm3Sql Database, List<Guid> ModulIDs)
        {
            // Each ID is recalculated on its own; the first exception is kept and rethrown after
            // the loop, so one bad ID does not block the others.
            Exception InnerEx = null;
            foreach (Guid ModulID in ModulIDs)
            {
                try
                {
                    CalcByModul(Database, ModulID);
                }
                catch (Exception ex)
                {
                    if(InnerEx == null)
                    {
                        InnerEx = ex;
                    }
                }
            }
            if(InnerEx != null)
            {
                throw new Exception(InnerEx.Message, InnerEx);
            }
        }

        /// <summary>
        /// Tells recalculate the UVV alarm states, after a delete action.
        /// </summary>
        /// <param name="ModulIDs">List of Modul-IDs on which the UVV alarm state shall be recalculated</param>
        public static void CalcByModul(Mekm3Sql Database, List<Guid> ModulIDs, Byte Uvv)
        {
            // Unlike the Guid overload below, an ID that is not in Modules is skipped silently
            // instead of raising an error.
            Exception InnerEx = null;
            foreach (Guid ModulID in ModulIDs)
            {
                var module = Database.dsMekm3.Modules.FindByModulID(ModulID);
                if(module != null)
                {
                    // A missing inspection row clears every channel of that module, not just the
                    // channel passed in Uvv.
                    var uvvRow = Database.Dx.GetModulStateUvvRow(ModulID);
                    if (uvvRow == null)
                    {
                        Database.Dx.taDxModulesStateUvvCalc.DeleteByModulID(ModulID);
                        continue;
                    }

                    try
                    {
                        CalcByModul(Database, module, Uvv, uvvRow.GetNextUvvAlarm(Uvv));
                    }
                    catch (Exception ex)
                    {
                        if (InnerEx == null)
                        {
                            InnerEx = ex;
                        }
                    }
                }
            }
            // Only the first collected exception surfaces, wrapped with its message.
            if (InnerEx != null)
            {
                throw new Exception(InnerEx.Message, InnerEx);
            }
        }

        /// <summary>
        /// Calculates one inspection channel of a module with the alarm profile assigned to it, as
        /// the alarm service does: the alarm begins AlarmParam1 minutes after the inspection date,
        /// the warning WarningParam1 days before and overdue OverdueParam1 days after it. Only the
        /// levels used in the hardware are stored. Without a named channel, a profile or a date
        /// (2000 or earlier counts as unset) the stored state is removed. SetDirty, or
        /// SetImmediately, marks the module for programming.
        /// </summary>
        public static void CalcByModul(Mekm3Sql Database, DataSetMekm3.ModulesRow Module, Byte Uvv, DateTime? AlarmDate, bool SetDirty = true, bool SetImmediately = false)
        {
            if (Uvv >= MekmDatabaseSettings.UvvAlarmCount)
            {
                throw new ArgumentOutOfRangeException(nameof(Uvv));
            }
            Guid AlarmProfileID = Module.GetAlarmProfileUvv(Uvv);
            DataSetMekm3.UI_AlarmProfilesRow UI_AlarmProfile = AlarmProfileID == Guid.Empty ? null : Database.dsMekm3.UI_AlarmProfiles.FindByAlarmProfileID(AlarmProfileID);
            if (UI_AlarmProfile == null || AlarmDate == null || AlarmDate.Value.Year <= 2000
                || string.IsNullOrEmpty(MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[Uvv]))
            {
                Database.Dx.taDxModulesStateUvvCalc.DeleteByModulAndChannel(Module.ModulID, Uvv);
            }
            else
            {
                DateTime AlarmBegin = AlarmDate.Value.AddMinutes(UI_AlarmProfile.AlarmParam1);
                DateTime? UvvWarningDate = null, UvvAlarmDate = null, UvvOverdueDate = null;
                if (UI_AlarmProfile.WarningUse && UI_AlarmProfile.WarningUseInHW)
                {
                    UvvWarningDate = AlarmBegin.AddDays(-1 * UI_AlarmProfile.WarningParam1);
                }
                if (UI_AlarmProfile.AlarmUseInHW)
                {
                    UvvAlarmDate = AlarmBegin;
                }
                if (UI_AlarmProfile.OverdueUse && UI_AlarmProfile.OverdueUseInHW)
                {
                    UvvOverdueDate = AlarmBegin.AddDays(UI_AlarmProfile.OverdueParam1);
                }
                // Update first; when no row matched, insert, so each module and channel keeps at
                // most one row.
                if (Database.Dx.taDxModulesStateUvvCalc.SetData(UvvAlarmDate, UvvWarningDate, UvvOverdueDate, Module.ModulID, Uvv) == 0)
                {
                    Database.Dx.taDxModulesStateUvvCalc.Insert(Module.ModulID, Uvv, UvvAlarmDate, UvvWarningDate, UvvOverdueDate);
                }
            }
            if (SetDirty || SetImmediately)
            {
                Database.DxCenterView.taDxModulesStateProg.SetDirtyByModulID(Module.ModulID);
            }
        }

        /// <summary>
        /// Will calculate the UVV alarm state of a module and set make a entry in DxModkulesStateUvvCalc afterwards.
        /// </summary>
        /// <param name="ModulID"></param>
        public static void CalcByModul(Mekm3Sql Database, Guid ModulID, Byte Uvv, DateTime? AlarmDate, bool SetDirty = true, bool SetImmediately = false)
        {
            // Throws for an unknown ID, so callers that batch IDs catch this per module.
            DataSetMekm3.ModulesRow Module = Database.dsMekm3.Modules.FindByModulID(ModulID);
            if (Module == null)
            {
                throw new ArgumentException("Modul not found");
            }
            CalcByModul(Database, Module, Uvv, AlarmDate, SetDirty, SetImmediately);
        }
    }
}
