/*
 * Builds a display name and an icon Guid for an alarm from its level, its group Guid and, for
 * event groups, the owning module. GetAlarmTypeDefaultName compares the group against a chain of
 * fixed group Guids. Event, Garage and Crash groups choose a whole name per level, and the other
 * fixed groups add a level suffix from OkWarningAlarmCritical. A group that matches no fixed Guid
 * is tried as an index into the expiration, battery expiration, Uvv and Btr settings arrays, and
 * then as a module class read from the database; these names take their suffix from
 * ResetWarningDueOverdueLimitchange. Classes found only among deleted elements are cached in
 * DeletedClasses, which GetClassName and IsModulClass both fill and read, so a repeated lookup
 * skips the database.
 */
using MEKM3;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValsaRa;
using MekmTranslator;

namespace RENVATIX
{
    /// <summary>
    /// Zaobaranie się z nazwami typów i kategorii alarmów
    /// </summary>
    class ValsaRaAlarmTypeName
    {
        /// <summary>
        /// A name and icon pair kept for classes found only in the deleted elements table, so they
        /// can be answered again without a query.
        /// </summary>
        struct ClassNameIcon
        {
            public string Name;
            public Guid Icon;

            public ClassNameIcon(string name, Guid icon)
            {
                Name = name;
                Icon = icon;
            }
        }

        /// <summary>
        /// Referncja do Bazy Danych
        /// </summary>
        private Mekm3Sql Database;

        /// <summary>
        /// Cache keyed by class Guid and shared by GetClassName and IsModulClass. This class only
        /// adds entries to it, so a deleted class stays cached for the life of the instance.
        /// </summary>
        private Dictionary<Guid, ClassNameIcon> DeletedClasses = new Dictionary<Guid, ClassNameIcon>();

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="Database">Referncja do Bazy Danych</param>
        public ValsaRaAlarmTypeName(Mekm3Sql Database)
        {
            // This database is later used to read module profiles for event names, the live
            // ModulClasses table and the deleted elements table.
            this.Database = Database;
        }

        /// <summary>
        /// Pobiera domyślną nazwe typu (kategorii) alarmu
        /// </summary>
        /// <param name="AlarmLevel">AlarmLevel (Status alarmu)</param>
        /// <param name="AlarmGroup">AlarmGroup (Kategoria alarmu)</param>
        /// <param name="OwnerID">Identyfikator modułu, dla alarmów kategori Events wymagane</param>
        /// <param name="icon">Ikona typu alarmu</param>
        public string GetAlarmTypeDefaultName(DbAlarmLevel AlarmLevel, Guid AlarmGroup, Guid? OwnerID, out Guid icon)
        {
            // The group is compared against each fixed Guid in turn, and the first match returns;
            // only groups that match none of them reach the index lookups further down. For
            // Event1, only the Reset_NoAlarm and Alarm levels can take text and icon from the
            // module's profile. The other levels always use translations and the shared event
            // icon.
            if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Event1)
            {
                // Reset_NoAlarm gives the profile's "off" text and Alarm its "on" text; both fall
                // back to translations when OwnerID is null or no profile is found.
                switch (AlarmLevel)
                {
                    case DbAlarmLevel.Reset_NoAlarm:
                        {
                            return this.GetEvent1OffName(OwnerID, out icon);
                        }

                    // Example: Warning gives Event + " 1 " + the Warning translation, with the
                    // generic event icon.
                    case DbAlarmLevel.Warning:
                        {
                            icon = MekmGuids.GuidAlarmProfileEventIcon;
                            return CommonTranslations.Event + " 1 " + CommonTranslations.Warning;
                        }

                    case DbAlarmLevel.Alarm:
                        {
                            return this.GetEvent1OnName(OwnerID, out icon);
                        }

                    case DbAlarmLevel.Overdue:
                        {
                            icon = MekmGuids.GuidAlarmProfileEventIcon;
                            return CommonTranslations.Event + " 1 " + CommonTranslations.Critical;
                        }

                    // Any level not listed, LimitChanged included, gives the bare Event + " 1"
                    // text.
                    default:
                        {
                            icon = MekmGuids.GuidAlarmProfileEventIcon;
                            return CommonTranslations.Event + " 1";
                        }
                }
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Event2)
            {
                // Event2 mirrors Event1 but uses the Ev2 profile fields and the event 2 icon.
                switch (AlarmLevel)
                {
                    case DbAlarmLevel.Reset_NoAlarm:
                        {
                            return this.GetEvent2OffName(OwnerID, out icon);
                        }

                    case DbAlarmLevel.Warning:
                        {
                            icon = MekmGuids.GuidAlarmProfileEvent2Icon;
                            return CommonTranslations.Event + " 2 " + CommonTranslations.Warning;
                        }

                    case DbAlarmLevel.Alarm:
                        {
                            return this.GetEvent2OnName(OwnerID, out icon);
                        }

                    case DbAlarmLevel.Overdue:
                        {
                            icon = MekmGuids.GuidAlarmProfileEvent2Icon;
                            return CommonTranslations.Event + " 2 " + CommonTranslations.Critical;
                        }

                    default:
                        {
                            icon = MekmGuids.GuidAlarmProfileEvent2Icon;
                            return CommonTranslations.Event + " 2";
                        }
                }
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Garage)
            {
                // Garage uses a separate "off" icon only for Reset_NoAlarm; every other level
                // shares the garage icon.
                switch (AlarmLevel)
                {
                    case DbAlarmLevel.Reset_NoAlarm:
                        {
                            icon = MekmGuids.GuidAlarmProfileGarageOffIcon;
                            return CommonTranslations.GarageMode + " " + CommonTranslations.Off;
                        }

                    case DbAlarmLevel.Warning:
                        {
                            icon = MekmGuids.GuidAlarmProfileGarageIcon;
                            return CommonTranslations.GarageMode + " " + CommonTranslations.Warning;
                        }

                    case DbAlarmLevel.Alarm:
                        {
                            icon = MekmGuids.GuidAlarmProfileGarageIcon;
                            return CommonTranslations.GarageMode + " " + CommonTranslations.On;
                        }

                    case DbAlarmLevel.Overdue:
                        {
                            icon = MekmGuids.GuidAlarmProfileGarageIcon;
                            return CommonTranslations.GarageMode + " " + CommonTranslations.Critical;
                        }

                    default:
                        {
                            icon = MekmGuids.GuidAlarmProfileGarageIcon;
                            return CommonTranslations.GarageMode;
                        }
                }
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Crash)
            {
                // Crash has no Overdue case, so Overdue and any other unlisted level fall to the
                // default: the plain Crash text with the active crash icon.
                switch (AlarmLevel)
                {
                    case DbAlarmLevel.Reset_NoAlarm:
                        {
                            icon = MekmGuids.GuidCrashResetIcon;
                            return CommonTranslations.CrashReset;
                        }

                    case DbAlarmLevel.Warning:
                        {
                            icon = MekmGuids.GuidCrashPassiveIcon;
                            return CommonTranslations.CrashPassive;
                        }

                    case DbAlarmLevel.Alarm:
                        {
                            icon = MekmGuids.GuidCrashActiveIcon;
                            return CommonTranslations.CrashActive;
                        }

                    default:
                        {
                            icon = MekmGuids.GuidCrashActiveIcon;
                            return CommonTranslations.Crash;
                        }
                }
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.CrashIntActive)
            {
                // Here the levels map to increasing Roman numerals on the active crash text:
                // Warning gives " I", Alarm " II" and Overdue " III", each with its own icon.
                // Reset_NoAlarm shares the CrashReset text and icon with the other crash groups.
                switch (AlarmLevel)
                {
                    case DbAlarmLevel.Reset_NoAlarm:
                        {
                            icon = MekmGuids.GuidCrashResetIcon;
                            return CommonTranslations.CrashReset;
                        }

                    case DbAlarmLevel.Warning:
                        {
                            icon = MekmGuids.GuidCrashActiveI_Icon;
                            return CommonTranslations.CrashActive + @" I";
                        }

                    case DbAlarmLevel.Alarm:
                        {
                            icon = MekmGuids.GuidCrashActiveII_Icon;
                            return CommonTranslations.CrashActive + @" II";
                        }

                    case DbAlarmLevel.Overdue:
                        {
                            icon = MekmGuids.GuidCrashActiveIII_Icon;
                            return CommonTranslations.CrashActive + @" III";
                        }

                    default:
                        {
                            icon = MekmGuids.GuidCrashActiveIcon;
                           return CommonTranslations.CrashActive;
                        }
                }
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.CrashIntPassive)
            {
                // Same level-to-numeral scheme as the active case, built on the passive crash text
                // and the passive icons.
                switch (AlarmLevel)
                {
                    case DbAlarmLevel.Reset_NoAlarm:
                        {
                            icon = MekmGuids.GuidCrashResetIcon;
                            return CommonTranslations.CrashReset;
                        }

                    case DbAlarmLevel.Warning:
                        {
                            icon = MekmGuids.GuidCrashPassiveI_Icon;
                            return CommonTranslations.CrashPassive + @" I";
                        }

                    case DbAlarmLevel.Alarm:
                        {
                            icon = MekmGuids.GuidCrashPassiveII_Icon;
                            return CommonTranslations.CrashPassive + @" II";
                        }

                    case DbAlarmLevel.Overdue:
                        {
                            icon = MekmGuids.GuidCrashPassiveIII_Icon;
                            return CommonTranslations.CrashPassive + @" III";
                        }

                    default:
                        {
                            icon = MekmGuids.GuidCrashPassiveIcon;
                            return CommonTranslations.CrashPassive;
                        }
                }
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.CrashCountI)
            {
                // From here on each fixed group pairs one icon with its own translation plus a
                // level suffix. Example: CrashCountI at Warning gives AlarmCrashCountI + " (" +
                // Warning + ")", and at LimitChanged it gives just AlarmCrashCountI.
                icon = MekmGuids.GuidAlarmProfileCrashCount1Icon;
                return CommonTranslations.AlarmCrashCountI + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.CrashCountII)
            {
                icon = MekmGuids.GuidAlarmProfileCrashCount2Icon;
                return CommonTranslations.AlarmCrashCountII + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.CrashCountIII)
            {
                icon = MekmGuids.GuidAlarmProfileCrashCountIcon;
                return CommonTranslations.AlarmCrashCountIII + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountI)
            {
                icon = MekmGuids.GuidAlarmProfileRelCrashCount1Icon;
                return CommonTranslations.AlarmRelCrashCountI + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountII)
            {
                icon = MekmGuids.GuidAlarmProfileRelCrashCount2Icon;
                return CommonTranslations.AlarmRelCrashCountII + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.RelCrashCountIII)
            {
                icon = MekmGuids.GuidAlarmProfileRelCrashCountIcon;
                return CommonTranslations.AlarmRelCrashCountIII + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.KpiPower)
            {
                icon = MekmGuids.GuidAlarmProfileKpiPowerIcon;
                return CommonTranslations.AlarmKpiPower + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.KpiLogin)
            {
                icon = MekmGuids.GuidAlarmProfileKpiLoginIcon;
                return CommonTranslations.AlarmKpiLogin + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.KpiUsed)
            {
                icon = MekmGuids.GuidAlarmProfileKpiUsedIcon;
                return CommonTranslations.AlarmKpiUsed + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.KpiBls)
            {
                icon = MekmGuids.GuidAlarmProfileKpiBlsIcon;
                return CommonTranslations.AlarmKpiBls + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.KpiTotal)
            {
                icon = MekmGuids.GuidAlarmProfileKpiTotalIcon;
                return CommonTranslations.AlarmKpiTotal + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.RelBtr)
            {
                icon = MekmGuids.GuidAlarmProfileBtrIcon;
                return CommonTranslations.AlarmRelativeBtr + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.RelEff)
            {
                icon = MekmGuids.GuidAlarmProfileEffIcon;
                return CommonTranslations.AlarmRelativeEff + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.BatLoad)
            {
                icon = MekmGuids.GuidAlarmProfileBatLoadIcon;
                return CommonTranslations.AlarmBatLoad + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.BatChange)
            {
                icon = MekmGuids.GuidAlarmProfileBatChangeIcon;
                return CommonTranslations.AlarmBatChange + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.WorkloadPower)
            {
                icon = MekmGuids.GuidAlarmProfileWorkloadPowerIcon;
                return CommonTranslations.AlarmWorkloadPower + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.WorkloadLogin)
            {
                icon = MekmGuids.GuidAlarmProfileWorkloadLoginIcon;
                return CommonTranslations.AlarmWorkloadLogin + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.WorkloadEff)
            {
                icon = MekmGuids.GuidAlarmProfileWorkloadEffIcon;
                return CommonTranslations.AlarmWorkloadEff + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.HybridBat)
            {
                icon = MekmGuids.GuidAlarmProfileHybridBatIcon;
                return CommonTranslations.HybridBat + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.HwClock)
            {
                icon = MekmGuids.GuidAlarmProfileHwClockAccuracyIcon;
                return CommonTranslations.AlarmHwClock + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.GPS)
            {
                icon = MekmGuids.GuidAlarmProfileGPSIcon;
                return CommonTranslations.AlarmGPS + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.State)
            {
                icon = MekmGuids.GuidAlarmProfileStateIcon;
                return CommonTranslations.AlarmNoState + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.LoadSensorBatteryCapacity)
            {
                icon = MekmGuids.GuidAlarmProfileLoadSensorBatteryCapacityIcon;
                return CommonTranslations.AlarmLoadSensorBatteryCapacity + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.LongPower)
            {
                icon = MekmGuids.GuidAlarmProfileLongPowerIcon;
                return CommonTranslations.AlarmLongPower + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.LongLogin)
            {
                icon = MekmGuids.GuidAlarmProfileLongLoginIcon;
                return CommonTranslations.AlarmLongLogin + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthBtr)
            {
                // All finance groups share one icon and differ only in their text.
                icon = MekmGuids.GuidAlarmProfileFinanceAlarmIcon;
                return CommonTranslations.AlarmFinanceMonthBtr + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgBtr)
            {
                icon = MekmGuids.GuidAlarmProfileFinanceAlarmIcon;
                return CommonTranslations.AlarmFinanceAvgBtr + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonthEff)
            {
                icon = MekmGuids.GuidAlarmProfileFinanceAlarmIcon;
                return CommonTranslations.AlarmFinanceMonthEff + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvgEff)
            {
                icon = MekmGuids.GuidAlarmProfileFinanceAlarmIcon;
                return CommonTranslations.AlarmFinanceAvgEff + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.FinanceMonth)
            {
                icon = MekmGuids.GuidAlarmProfileFinanceAlarmIcon;
                return CommonTranslations.AlarmFinanceMonth + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.FinanceTotal)
            {
                icon = MekmGuids.GuidAlarmProfileFinanceAlarmIcon;
                return CommonTranslations.AlarmFinanceTotal + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.FinanceAvg)
            {
                icon = MekmGuids.GuidAlarmProfileFinanceAlarmIcon;
                return CommonTranslations.AlarmFinanceAvg + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.DepartureControl)
            {
                icon = MekmGuids.GuidAlarmProfileDepartureControlIcon;
                return CommonTranslations.AlarmDepartureControl + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.Elektrolyt)
            {
                icon = MekmGuids.GuidAlarmProfileElektrolytIcon;
                return CommonTranslations.AlarmElektrolyt + this.OkWarningAlarmCritical(AlarmLevel);
            }
            else if (AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.BatElektrolyt)
            {
                // BatElektrolyt reuses the Elektrolyt text and icon, so the two groups display
                // identically.
                icon = MekmGuids.GuidAlarmProfileElektrolytIcon;
                return CommonTranslations.AlarmElektrolyt + this.OkWarningAlarmCritical(AlarmLevel);

            }

            // Holds the index returned by each lookup below; a negative result means the group
            // does not belong to that set, and the next set is tried.
            int exnr; 

            // The assignment inside the condition keeps the index for the name lookup. The suffix
            // here comes from ResetWarningDueOverdueLimitchange, so Alarm reads as Due rather than
            // Alarm, and LimitChanged gets its own text.
            if((exnr = ValsaRaAlarm_T.DbAlarmGroup.GetExpirationIndex(AlarmGroup)) >= 0)
            {
                return this.GetExpirationName(exnr,out icon) + this.ResetWarningDueOverdueLimitchange(AlarmLevel);
            }
            else if((exnr = ValsaRaAlarm_T.DbAlarmGroup.GetBatExpirationIndex(AlarmGroup)) >= 0)
            {
                // Battery expiration groups index the BatteryExpirationDate settings in the same
                // way as ordinary expirations.
                return this.GetBatExpirationName(exnr,out icon) + this.ResetWarningDueOverdueLimitchange(AlarmLevel);
            }
            else if((exnr = ValsaRaAlarm_T.DbAlarmGroup.GetUvvIndex(AlarmGroup)) >= 0)
            {
                return this.GetUvvName(exnr,out icon) + this.ResetWarningDueOverdueLimitchange(AlarmLevel);
            }
            else if((exnr = ValsaRaAlarm_T.DbAlarmGroup.GetBtrIndex(AlarmGroup)) >= 0)
            {
                return this.GetBtrName(exnr,out icon) + this.ResetWarningDueOverdueLimitchange(AlarmLevel);
            }
            else
            {
                // Anything left over is treated as a module class ID. GetClassName ends with the
                // Guid text when nothing is found, so this branch always produces a name.
                return this.GetClassName(AlarmGroup, out icon) + this.ResetWarningDueOverdueLimitchange(AlarmLevel);
            }
        }

        /// <summary>
        /// Returns the event 1 "on" text and icon from the module's profile when ModulID is set and
        /// a profile exists for it. Otherwise it returns the translated default. Any exception from
        /// the profile query or from reading the row is swallowed and leads to the same default, so
        /// the caller always gets a name.
        /// </summary>
        private string GetEvent1OnName(Guid? ModulID, out Guid icon)
        {
            try
            {
                // A null ModulID skips the database entirely and goes straight to the default.
                if (ModulID != null)
                {
                    DataSetMekm3.ProfilesRow profil = Database.GetProfileByModulID((Guid)ModulID);

                    if (profil != null)
                    {
                        icon = profil.Ev1IconOn;
                        return profil.Ev1TextOn;
                    }
                }
            }
            catch { }

            // Default example: Event + " 1 " + the On translation, with the generic event icon.
            icon = MekmGuids.GuidAlarmProfileEventIcon;
            return CommonTranslations.Event + " 1 " + CommonTranslations.On;
        }

        /// <summary>
        /// Same lookup as GetEvent1OnName, but it reads the profile's event 1 "off" text and icon
        /// and falls back to Event + " 1 " + Off.
        /// </summary>
        private string GetEvent1OffName(Guid? ModulID, out Guid icon)
        {
            try
            {
                if (ModulID != null)
                {
                    DataSetMekm3.ProfilesRow profil = Database.GetProfileByModulID((Guid)ModulID);

                    if (profil != null)
                    {
                        icon = profil.Ev1IconOff;
                        return profil.Ev1TextOff;
                    }
                }
            }
            catch { }

            icon = MekmGuids.GuidAlarmProfileEventIcon;
            return CommonTranslations.Event + " 1 " + CommonTranslations.Off;
        }

        /// <summary>
        /// Same lookup pattern for event 2 "on", using the Ev2 profile fields and the event 2 icon
        /// as the default.
        /// </summary>
        private string GetEvent2OnName(Guid? ModulID, out Guid icon)
        {
            try
            {
                if (ModulID != null)
                {
                    DataSetMekm3.ProfilesRow profil = Database.GetProfileByModulID((Guid)ModulID);

                    if (profil != null)
                    {
                        icon = profil.Ev2IconOn;
                        return profil.Ev2TextOn;
                    }
                }
            }
            catch { }

            icon = MekmGuids.GuidAlarmProfileEvent2Icon;
            return CommonTranslations.Event + " 2 " + CommonTranslations.On;
        }

        /// <summary>
        /// Same lookup pattern for event 2 "off"; the default is Event + " 2 " + Off with the event
        /// 2 icon.
        /// </summary>
        private string GetEvent2OffName(Guid? ModulID, out Guid icon)
        {
            try
            {
                if (ModulID != null)
                {
                    DataSetMekm3.ProfilesRow profil = Database.GetProfileByModulID((Guid)ModulID);

                    if (profil != null)
                    {
                        icon = profil.Ev2IconOff;
                        return profil.Ev2TextOff;
                    }
                }
            }
            catch { }

            icon = MekmGuids.GuidAlarmProfileEvent2Icon;
            return CommonTranslations.Event + " 2 " + CommonTranslations.Off;
        }


        /// <summary>
        /// This is the only suffix builder that handles DbAlarmLevel.LimitChanged. Any level not listed
        /// here adds no suffix, so the name is returned bare.
        /// </summary>
        private string ResetWarningDueOverdueLimitchange(DbAlarmLevel AlarmLevel)
        {
            // Example: Alarm gives " (" + Due + ")" and Overdue gives " (" + Overdue + ")", each
            // with a leading space so the suffix can be appended directly to a name.
            switch (AlarmLevel)
            {
                case DbAlarmLevel.Reset_NoAlarm:
                    {
                        return " (" + CommonTranslations.AlarmReset + ")";
                    }

                case DbAlarmLevel.Warning:
                    {
                        return " (" + CommonTranslations.Warning + ")";
                    }

                case DbAlarmLevel.Alarm:
                    {
                        return " (" + CommonTranslations.Due + ")";
                    }

                case DbAlarmLevel.Overdue:
                    {
                        return " (" + CommonTranslations.Overdue + ")";
                    }

                case DbAlarmLevel.LimitChanged:
                    {
                        return " (" + CommonTranslations.AlarmLimitChange + ")";
                    }

                default:
                    {
                        return "";
                    }
            }
        }

        /// <summary>
        /// Suffix used for the fixed groups. Reset_NoAlarm reads as OK and Overdue as Critical.
        /// LimitChanged is not listed, so it falls to the default and adds nothing.
        /// </summary>
        private string OkWarningAlarmCritical(DbAlarmLevel AlarmLevel)
        {
            switch (AlarmLevel)
            {
                case DbAlarmLevel.Reset_NoAlarm:
                    {
                        return " (" + CommonTranslations.OK + ")";
                    }

                case DbAlarmLevel.Warning:
                    {
                        return " (" + CommonTranslations.Warning + ")";
                    }

                case DbAlarmLevel.Alarm:
                    {
                        return " (" + CommonTranslations.Alarm + ")";
                    }

                case DbAlarmLevel.Overdue:
                    {
                        return " (" + CommonTranslations.Critical + ")";
                    }

                default:
                    {
                        return "";
                    }
            }
        }

        /// <summary>
        /// exnr is expected to be a valid index into both the IconID and AlarmName arrays of the
        /// expiration settings; the caller takes it from GetExpirationIndex. The icon is assigned
        /// before the name check, so both return paths carry it.
        /// </summary>
        private string GetExpirationName(int exnr, out Guid icon)
        {
            icon = MekmDatabaseSettings.DatabaseSettins.ExpirationDate.IconID[exnr];

            // The name is trimmed before the comparison, so a whitespace-only name counts as
            // blank. Example: a blank name at exnr 0 gives AlarmExpiration + " 1", because the
            // shown number is one-based.
            if(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[exnr].Trim() == "")
                return CommonTranslations.AlarmExpiration +" "+(exnr+1).ToString("D");

            // A configured name is returned trimmed.
            return MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[exnr].Trim();
        }

        /// <summary>
        /// Same pattern as GetExpirationName over the battery expiration settings. It uses the same
        /// AlarmExpiration default text, so an unnamed battery alarm and an unnamed ordinary alarm
        /// at the same index read alike.
        /// </summary>
        private string GetBatExpirationName(int exnr, out Guid icon)
        {
            icon = MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.IconID[exnr];

            if (MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[exnr].Trim() == "")
                return CommonTranslations.AlarmExpiration + " " + (exnr + 1).ToString("D");

            return MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate.AlarmName[exnr].Trim();
        }

        /// <summary>
        /// Same pattern over the Uvv settings. Example: a blank name at index 2 gives AlarmUvv + "
        /// 3".
        /// </summary>
        private string GetUvvName(int uvv, out Guid icon)
        {
            icon = MekmDatabaseSettings.DatabaseSettins.UvvAlarm.IconID[uvv];

            if (MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[uvv].Trim() == "")
                return CommonTranslations.AlarmUvv + " " + (uvv + 1).ToString("D");

            return MekmDatabaseSettings.DatabaseSettins.UvvAlarm.AlarmName[uvv].Trim();
        }

        /// <summary>
        /// Same pattern over the Btr settings, with AlarmBtr and the one-based number as the
        /// default.
        /// </summary>
        private string GetBtrName(int btr, out Guid icon)
        {
            icon = MekmDatabaseSettings.DatabaseSettins.BtrAlarm.IconID[btr];

            if (MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[btr].Trim() == "")
                return CommonTranslations.AlarmBtr + " " + (btr + 1).ToString("D");

            return MekmDatabaseSettings.DatabaseSettins.BtrAlarm.AlarmName[btr].Trim();
        }

        /// <summary>
        /// Lookup order: the live ModulClasses table, then the DeletedClasses cache, then the
        /// deleted elements table, and finally the Guid text with the generic group icon. A live
        /// class is never cached, so a change to its row is picked up on the next call.
        /// </summary>
        private string GetClassName(Guid ClassID, out Guid icon)
        {
            DataSetDsys.ModulClassesRow row = this.Database.DsysConfig.ModulClasses.FindByID(ClassID);

            if (row != null)
            {
                icon = row.Icon;
                return row.Name;
            }

            // The dictionary indexer throws when the ID is not cached; the empty catch turns that
            // into a fall-through to the database lookup below.
            try
            {
                var del = DeletedClasses[ClassID];

                icon = del.Icon;
                return del.Name;
            }
            catch
            {

            }

            {
                // Reaching this point means the cache lookup just failed, so the key is absent and
                // Add does not meet a duplicate. The hit is cached so later calls for the same ID
                // are answered from memory.
                DataSetDt.DtDeletedElementsRow del = this.Database.Dt.GetDeletedElementsRow(ClassID);

                if (del != null)
                {
                    this.DeletedClasses.Add(ClassID, new ClassNameIcon(del.Name, del.Icon));

                    icon = del.Icon;
                    return del.Name;
                }
            }

            // Nothing matched, so the ID itself is shown in Guid's default hyphenated form and
            // marked with the generic alarm group icon.
            icon = MekmGuids.GuidAlarmGroupIcon;
            return ClassID.ToString();
        }

        /// <summary>
        /// Sprawdza czy ID typu alarmu jest aktualnie obecnym w tabeli, czy już usuniętym
        /// </summary>
        public bool IsModulClass(Guid ClassID)
        {
            // True for a live class, and also for a deleted one found in the cache or in the
            // deleted elements table. False only when all three lookups miss.
            if (this.Database.DsysConfig.ModulClasses.FindByID(ClassID) != null)
            {
                return true;
            }
            else
            {
                // ContainsKey avoids the exception that GetClassName relies on for a cache miss.
                if(DeletedClasses.ContainsKey(ClassID))
                {
                    return true;
                }
                else
                {
                    DataSetDt.DtDeletedElementsRow del = this.Database.Dt.GetDeletedElementsRow(ClassID);

                    if (del != null)
                    {
                        // Caching the hit here means a later GetClassName call for the same ID
                        // returns its name without querying the database.
                        this.DeletedClasses.Add(ClassID, new ClassNameIcon(del.Name, del.Icon));

                        return true;
                    }
                }
            }

            return false;
        }
    }
}
