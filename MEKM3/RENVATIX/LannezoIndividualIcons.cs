/*
 * Decides, per database row, whether an item may show its own individual icon, and which built-in
 * icon GUID it falls back to. The constructor reads five boolean switches from the dsys
 * configuration once and caches them, along with their OR, so every later answer comes from these
 * cached fields rather than the config. Profile rows carry a numeric ProfileType that is cast to
 * HybridProfileTypes and mapped to one switch or one icon. KPI, finance, shift model and holiday
 * list rows have their own overloads that answer by row type alone. Dispose only drops the config
 * reference, and the cached switches keep working afterwards.
 */
using MEKM3;
using System;

namespace RENVATIX
{
    /// <summary>
    /// Hanterar hur ikoner för enskilda objekt i databasen visas.
    /// 
    /// Bör ej användas mer eller mindre än de formar som tar hand om visningen av ikoner om elementen i databasen
    /// </summary>
    public class LannezoIndividualIcons : IDisposable
    {
        /// <summary>
        /// Read only by the constructor in this class and set to null again by Dispose.
        /// </summary>
        ValsaRa.MekmDsysConfig dsysConfig;
        bool allowModulProfilesIcons;
        bool allowCrashProfilesIcons;
        bool allowKpiProfilesIcons;
        bool allowFinanceProfilesIcons;
        bool allowShiftmodelIcons;
        bool allowAnyIcons;

        /// <summary>
        /// Each switch is read once here, so a value changed in the config later has no effect on
        /// this instance until a new one is built.
        /// </summary>
        public LannezoIndividualIcons(ValsaRa.MekmDsysConfig lannezoDsysConfig)
        {
            dsysConfig = lannezoDsysConfig;
            allowModulProfilesIcons = dsysConfig.GetParamValueBool("chkModulProfilesIndividualIcons", false);
            allowCrashProfilesIcons = dsysConfig.GetParamValueBool("chkCrashProfilesIndividualIcons", false);
            allowKpiProfilesIcons = dsysConfig.GetParamValueBool("chkKpiProfilesIndividualIcons", false);
            allowFinanceProfilesIcons = dsysConfig.GetParamValueBool("chkFinanceProfilesIndividualIcons", false);
            allowShiftmodelIcons = dsysConfig.GetParamValueBool("chkShiftModelsIndividualIcons", false);
            // This must come after the five assignments above, because the properties return those
            // fields. If it were moved earlier, allowAnyIcons would always be false.
            allowAnyIcons = AllowModulProfilesIcons || AllowCrashProfilesIcons || AllowKpiProfilesIcons || AllowFinanceProfilesIcons || AllowShiftmodelIcons;
        }

        public void Dispose()
        {
            dsysConfig = null;
        }

        #region Properties

        public bool AllowModulProfilesIcons
        {
            get
            {
                return allowModulProfilesIcons;                
            }
        }

        public bool AllowCrashProfilesIcons
        {
            get
            {
                return allowCrashProfilesIcons;
            }
        }

        public bool AllowKpiProfilesIcons
        {
            get
            {
                return allowKpiProfilesIcons;
            }
        }

        public bool AllowFinanceProfilesIcons
        {
            get
            {
                return allowFinanceProfilesIcons;
            }
        }

        public bool AllowShiftmodelIcons
        {
            get
            {
                return allowShiftmodelIcons;
            }
        }

        public bool AllowAnyIcons
        {
            get
            {
                return allowAnyIcons;
            }
        }

        #endregion

        #region GetIndividualIcons

        /// <summary>
        /// Returns false straight away when no switch is on. Otherwise the profile type picks its
        /// switch. For example, a crashduo row with chkCrashProfilesIndividualIcons set returns
        /// true. Types with no case, such as smartlock and modularPro, fall out of the switch and
        /// get false.
        /// </summary>
        public bool AllowIndividualIcons(DataSetMekm3.ProfilesRow row)
        {
            //om varje enskilt objekts ikon ska hanteras
            if (allowAnyIcons)
            {
                // The cast from the stored number never throws. A ProfileType value with no
                // matching case simply reaches the final return false.
                switch ((HybridProfileTypes)row.ProfileType)
                {
                    //basic
                    case HybridProfileTypes.basicsmart:
                    //port
                    case HybridProfileTypes.hybrid:
                        {
                            return AllowModulProfilesIcons;
                        }
                    //crash/blocked
                    case HybridProfileTypes.CrashPlus:
                    case HybridProfileTypes.crashduo:
                    case HybridProfileTypes.crashremote:
                        {
                            return AllowCrashProfilesIcons;
                        }
                    //kpi
                    case HybridProfileTypes.kpi:
                        {
                            return AllowKpiProfilesIcons;
                        }
                    //finance
                    case HybridProfileTypes.finance:
                        {
                            return AllowFinanceProfilesIcons;
                        }
                    //shiftmodel/holiday
                    case HybridProfileTypes.shiftmodel:
                    case HybridProfileTypes.holidaylist:
                        {
                            return AllowShiftmodelIcons;
                        }

                }
            }
            return false;
        }

        /// <summary>
        /// Ignores the row and skips the allowAnyIcons test. The result still matches the profile
        /// overload, because any switch that is set also sets allowAnyIcons.
        /// </summary>
        public bool AllowIndividualIcons(DataSetMekm3.KpiProfilesRow row)
        {
            return allowKpiProfilesIcons;
        }

        public bool AllowIndividualIcons(DataSetMekm3.FiProfileRow row)
        {
            return allowFinanceProfilesIcons;
        }

        public bool AllowIndividualIcons(DataSetMekm3.ShiftModelsRow row)
        {
            return allowShiftmodelIcons;
        }

        /// <summary>
        /// Holiday lists share the shift model switch, in the same way as the holidaylist case in
        /// the profile overload.
        /// </summary>
        public bool AllowIndividualIcons(DataSetMekm3.HolidayListRow row)
        {
            return allowShiftmodelIcons;
        }

        #endregion

        #region GetDefaultIcon

        /// <summary>
        /// Maps the profile type to a fixed icon GUID from MekmGuids. This mapping differs from the
        /// one in AllowIndividualIcons: smartlock and modularPro have icons here but get false
        /// there, while hybrid shares the basicsmart switch there but has no case here.
        /// </summary>
        public Guid GetDefaultIcon(DataSetMekm3.ProfilesRow row)
        {
            switch ((HybridProfileTypes)row.ProfileType)
            {
                case HybridProfileTypes.CrashPlus:
                    {
                        return MekmGuids.GuidProfileCrashIcon;
                    }
                case HybridProfileTypes.crashremote:
                    {
                        return MekmGuids.GuidProfileCrash2RC3Icon;
                    }
                case HybridProfileTypes.crashduo:
                    {
                        return MekmGuids.GuidProfileCrash2RIcon;
                    }
                case HybridProfileTypes.smartlock:
                    {
                        return MekmGuids.GuidProfileSmartLockIcon;
                    }
                case HybridProfileTypes.basicsmart:
                // Extended (hybrid) profiles have no case and get Guid.Empty.
                    {
                        return MekmGuids.GuidProfileBasicIcon;
                    }
                case HybridProfileTypes.modularPro:
                    {
                        return MekmGuids.GuidProfileModularProIcon;
                    }
                case HybridProfileTypes.kpi:
                    {
                        return MekmGuids.GuidKpiProfileIcon;
                    }
                case HybridProfileTypes.finance:
                    {
                        return MekmGuids.GuidFinanceProfileIcon;
                    }
                case HybridProfileTypes.shiftmodel:
                    {
                        return MekmGuids.GuidShiftModelIcon;
                    }
                case HybridProfileTypes.holidaylist:
                    {
                        return MekmGuids.GuidHolidayListIcon;
                    }

                // Any type not listed above lands here, including numbers outside the enum after
                // the cast.
                default:
                    {
                        return Guid.Empty;
                    }
            }
        }

        /// <summary>
        /// These overloads ignore the row and return the same GUID their type gets in the profile
        /// switch.
        /// </summary>
        public Guid GetDefaultIcon(DataSetMekm3.KpiProfilesRow row)
        {
            return MekmGuids.GuidKpiProfileIcon;
        }

        public Guid GetDefaultIcon(DataSetMekm3.FiProfileRow row)
        {
            return MekmGuids.GuidFinanceProfileIcon;
        }

        public Guid GetDefaultIcon(DataSetMekm3.ShiftModelsRow row)
        {
            return MekmGuids.GuidShiftModelIcon;
        }

        public Guid GetDefaultIcon(DataSetMekm3.HolidayListRow row)
        {
            return MekmGuids.GuidHolidayListIcon;
        }

        #endregion
    }
}
