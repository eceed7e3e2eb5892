using System;
using System.Collections.Generic;

namespace MEKM3
{
    /// <summary>The members of the tree tables that the screens and the web API name in their own way.</summary>
    public partial class DataSetMekm3
    {
        public partial class ProfilesDataTable
        {
            /// <summary>Adds a profile with all its settings (in the order the copy and the new profiles give them).</summary>
            public ProfilesRow AddProfilesRow(Guid ProfileID, string XmlResult, bool IsValid, DateTime XmlModified, DateTime XmlRead, int ProfileType, Guid Icon, string Name, string Description,
                int UserCount, int LogCount, bool PassiveCrash, bool UseClock, bool LockWithCrash, bool LoginWithoutSeat, byte RelaisMode, int RelaisTime,
                int DM_T1, int DM_T2, int DM_T3, int DM_T4, int DM_T5, string GsmPhoneHome, bool GsmUsePermissions, string GsmPermissions, bool GsmCallHome, bool GsmSendSms, string GsmSmsHome,
                Guid SmsChannel1, Guid SmsChannel2, Guid SmsChannel3, Guid SmsChannel4, Guid SmsChannel5, Guid SmsChannel6,
                bool R2ActiveFlash, bool R2ActiveRelais, bool R2PassiveFlash, bool R2PassiveRelais, int DM_T6, string CS_SetText, string CS_Para1, string CS_Para2, string CS_MaxValues,
                DateTime CS_Para2TeachDate, string CS_Para2Teach, string CS_Description, int DM_T6_1a10, string CS_SetTextDescription,
                string Ev1Name, string Ev1Description, byte Ev1LogMode, string Ev1TextOn, Guid Ev1IconOn, byte Ev1HystOn, string Ev1TextOff, Guid Ev1IconOff, byte Ev1HystOff,
                string Ev2Name, string Ev2Description, byte Ev2LogMode, string Ev2TextOn, Guid Ev2IconOn, byte Ev2HystOn, string Ev2TextOff, Guid Ev2IconOff, byte Ev2HystOff,
                bool UseBatteryLog, bool UseBatteryRelease, Guid ParentGroup, Guid ParentScope, byte SmartLockV2Cfg, byte CrashCV1, byte CrashCV2, byte CrashCV3,
                int DM_T7, int DM_T8, int DM_T9, byte VDISeat, int GPSTick, int Heartbeat, bool UseGPSCompression, int GPSCompressionDistance, int GPSCompressionTime,
                byte EventD5, byte EvUsedLogMode, byte LoadSensorMode, bool UseGPSCompression2, int GPSCompression2AfterDays, int GPSCompression2Distance, int GPSCompression2Time,
                byte SmartLockSleepMode)
            {
                ProfilesRow row = this.NewProfilesRow();
                object[] values =
                {
                    "ProfileID", ProfileID, "XmlResult", XmlResult, "IsValid", IsValid, "XmlModified", XmlModified, "XmlRead", XmlRead, "ProfileType", (byte)ProfileType,
                    "Icon", Icon, "Name", Name, "Description", Description, "UserCount", UserCount, "LogCount", LogCount, "PassiveCrash", PassiveCrash, "UseClock", UseClock,
                    "LockWithCrash", LockWithCrash, "LoginWithoutSeat", LoginWithoutSeat, "RelaisMode", RelaisMode, "RelaisTime", RelaisTime,
                    "DM_T1", DM_T1, "DM_T2", DM_T2, "DM_T3", DM_T3, "DM_T4", DM_T4, "DM_T5", DM_T5, "GsmPhoneHome", GsmPhoneHome, "GsmUsePermissions", GsmUsePermissions,
                    "GsmPermissions", GsmPermissions, "GsmCallHome", GsmCallHome, "GsmSendSms", GsmSendSms, "GsmSmsHome", GsmSmsHome,
                    "SmsChannel1", SmsChannel1, "SmsChannel2", SmsChannel2, "SmsChannel3", SmsChannel3, "SmsChannel4", SmsChannel4, "SmsChannel5", SmsChannel5, "SmsChannel6", SmsChannel6,
                    "R2ActiveFlash", R2ActiveFlash, "R2ActiveRelais", R2ActiveRelais, "R2PassiveFlash", R2PassiveFlash, "R2PassiveRelais", R2PassiveRelais, "DM_T6", DM_T6,
                    "CS_SetText", CS_SetText, "CS_Para1", CS_Para1, "CS_Para2", CS_Para2, "CS_MaxValues", CS_MaxValues, "CS_Para2TeachDate", CS_Para2TeachDate,
                    "CS_Para2Teach", CS_Para2Teach, "CS_Description", CS_Description, "DM_T6_1a10", DM_T6_1a10, "CS_SetTextDescription", CS_SetTextDescription,
                    "Ev1Name", Ev1Name, "Ev1Description", Ev1Description, "Ev1LogMode", Ev1LogMode, "Ev1TextOn", Ev1TextOn, "Ev1IconOn", Ev1IconOn, "Ev1HystOn", Ev1HystOn,
                    "Ev1TextOff", Ev1TextOff, "Ev1IconOff", Ev1IconOff, "Ev1HystOff", Ev1HystOff,
                    "Ev2Name", Ev2Name, "Ev2Description", Ev2Description, "Ev2LogMode", Ev2LogMode, "Ev2TextOn", Ev2TextOn, "Ev2IconOn", Ev2IconOn, "Ev2HystOn", Ev2HystOn,
                    "Ev2TextOff", Ev2TextOff, "Ev2IconOff", Ev2IconOff, "Ev2HystOff", Ev2HystOff,
                    "UseBatteryLog", UseBatteryLog, "UseBatteryRelease", UseBatteryRelease, "ParentGroup", ParentGroup, "ParentScope", ParentScope, "SmartLockV2Cfg", SmartLockV2Cfg,
                    "CrashCV1", CrashCV1, "CrashCV2", CrashCV2, "CrashCV3", CrashCV3, "DM_T7", DM_T7, "DM_T8", DM_T8, "DM_T9", DM_T9, "VDISeat", VDISeat, "GPSTick", GPSTick,
                    "Heartbeat", Heartbeat, "UseGPSCompression", UseGPSCompression, "GPSCompressionDistance", GPSCompressionDistance, "GPSCompressionTime", GPSCompressionTime,
                    "EventD5", EventD5, "EvUsedLogMode", EvUsedLogMode, "LoadSensorMode", LoadSensorMode, "UseGPSCompression2", UseGPSCompression2,
                    "GPSCompression2AfterDays", GPSCompression2AfterDays, "GPSCompression2Distance", GPSCompression2Distance, "GPSCompression2Time", GPSCompression2Time,
                    "SmartLockSleepMode", SmartLockSleepMode,
                    // Not given by the callers: the module type follows from the programming, the drive type is none.
                    "ModulType", 0, "DriveType", (byte)0,
                };
                for (int i = 0; i < values.Length; i += 2)
                    row[(string)values[i]] = values[i + 1] ?? (object)DBNull.Value;
                this.Rows.Add(row);
                return row;
            }
        }

        public partial class ModulesDataTable
        {
            /// <summary>
            /// Adds a module with all its settings in the order of the table's columns, without the
            /// number the database gives (ModulNr) and the last profiles (set when it is programmed).
            /// </summary>
            public ModulesRow AddModulesRowX(global::System.Guid ModulID, bool Deleted, bool IsValid, global::System.DateTime CreationTime, global::System.Nullable<global::System.DateTime> LastChangeTime, global::System.Guid Icon, string Name, string Address, string Type, string Description, global::System.Guid ModulGroup, int ModulType, int OptionalConnector, global::System.Guid Profile, byte[] Timestamp, string Notes, string M0, string M1, string M2, string M3, string M4, string M5, string M6, string M7, string M8, string M9, string M10, string M11, string M12, string M13, string M14, global::System.Guid AlarmProfileCrash, global::System.Guid AlarmProfileEvent1, global::System.Guid AlarmProfileEvent2, global::System.Guid AlarmProfileRelBtr, global::System.Guid AlarmProfileRelEff, global::System.Guid AlarmProfileHwClock, global::System.Guid AlarmProfileUvv1, global::System.Guid AlarmProfileUvv2, global::System.Guid AlarmProfileUvv3, global::System.Guid AlarmProfileUvv4, global::System.Guid AlarmProfileUvv5, global::System.Guid AlarmProfileUvv6, global::System.Guid AlarmProfileUvv7, global::System.Guid AlarmProfileUvv8, global::System.Guid AlarmProfileUvv9, global::System.Guid AlarmProfileUvv10, bool Locked, string M15, string M16, string M17, string M18, string M19, string M20, string M21, string M22, string M23, string M24, string M25, string M26, string M27, string M28, string M29, string Manufacturer, string Model, string InternalNumber, string SerialNumber, string LiftPole, string ForkRake, string AccessoryEquipment, string TireFront, string TireRear, byte DriveType, global::System.Guid ShiftModel, global::System.Guid ModulClass, global::System.Guid AlarmProfileGarage, global::System.Guid AlarmProfileBatLoad, global::System.Guid AlarmProfileBatChange, global::System.Guid AlarmProfileWorkloadPower, global::System.Guid AlarmProfileWorkloadLogin, global::System.Guid AlarmProfileWorkloadEff, global::System.Nullable<int> SmartLockV2Snr, global::System.Guid FinanceProfile, global::System.Guid ParentScope, global::System.Guid AlarmProfileBtr1, global::System.Guid AlarmProfileBtr2, global::System.Guid AlarmProfileBtr3, global::System.Guid AlarmProfileBtr4, global::System.Guid AlarmProfileBtr5, global::System.Guid AlarmProfileBtr6, global::System.Guid AlarmProfileBtr7, global::System.Guid AlarmProfileBtr8, global::System.Guid AlarmProfileBtr9, global::System.Guid AlarmProfileBtr10, global::System.Guid AlarmProfileGPS, global::System.Guid AlarmProfileState, global::System.Guid AlarmProfileLongPower, global::System.Guid AlarmProfileFinanceMonthBtr, global::System.Guid AlarmProfileFinanceMonthEff, global::System.Guid AlarmProfileFinanceAvgBtr, global::System.Guid AlarmProfileFinanceAvgEff, global::System.Guid AlarmProfileFinanceMonth, global::System.Guid AlarmProfileFinanceTotal, global::System.Guid AlarmProfileFinanceAvg, global::System.Guid DepartureControlList, global::System.Guid AlarmProfileElektrolyt, global::System.Guid AlarmProfileDepartureControl, global::System.Guid CrashProfile, int CrashValue1, int CrashValue2, int CrashValue3, int CrashMicValue1, int CrashMicValue2, int CrashMicValue3, bool VDIMode, global::System.Guid Battery1, global::System.Guid Battery2, global::System.Guid Battery3, long LoadSensor, short LoadSensorThreshold, global::System.Guid AlarmProfileLoadSensorBattery, global::System.Guid AlarmProfileHybridBat, bool Disconnected, global::System.Guid ServicePartner, string M30, string M31, string M32, string M33, string M34, string M35, string M36, string M37, string M38, string M39, string M40, string M41, string M42, string M43, string M44, string M45, string M46, string M47, string M48, string M49, string M50, string M51, string M52, string M53, string M54, string M55, string M56, string M57, string M58, string M59, global::System.Guid KpiProfile, global::System.Guid AlarmProfileUvv11, global::System.Guid AlarmProfileUvv12, global::System.Guid AlarmProfileUvv13, global::System.Guid AlarmProfileUvv14, global::System.Guid AlarmProfileUvv15, global::System.Guid AlarmProfileUvv16, global::System.Guid AlarmProfileUvv17, global::System.Guid AlarmProfileUvv18, global::System.Guid AlarmProfileUvv19, global::System.Guid AlarmProfileUvv20, global::System.Guid KpiLoadType, global::System.Guid KpiLoginType, global::System.Guid AlarmProfileKpiPower, global::System.Guid AlarmProfileKpiLogin, global::System.Guid AlarmProfileKpiUsed, global::System.Guid AlarmProfileKpiBls, global::System.Guid AlarmProfileKpiTotal, global::System.Guid AlarmProfileLongLogin, global::System.Nullable<int> CO2Factor, bool NewUnconfigured, global::System.Nullable<global::System.DateTime> BuiltYear, global::System.Guid AlarmProfileCrashCountI, global::System.Guid AlarmProfileCrashCountII, global::System.Guid AlarmProfileCrashCountIII, global::System.Guid AlarmProfileRelCrashCountI, global::System.Guid AlarmProfileRelCrashCountII, global::System.Guid AlarmProfileRelCrashCountIII)
            {
                ModulesRow row = this.NewModulesRow();
                object[] values = { ModulID, Deleted, IsValid, CreationTime, LastChangeTime, Icon, Name, Address, Type, Description, ModulGroup, ModulType, OptionalConnector, Profile, Timestamp, Notes, M0, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, M13, M14, AlarmProfileCrash, AlarmProfileEvent1, AlarmProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, Locked, M15, M16, M17, M18, M19, M20, M21, M22, M23, M24, M25, M26, M27, M28, M29, Manufacturer, Model, InternalNumber, SerialNumber, LiftPole, ForkRake, AccessoryEquipment, TireFront, TireRear, DriveType, ShiftModel, ModulClass, AlarmProfileGarage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, SmartLockV2Snr, FinanceProfile, ParentScope, AlarmProfileBtr1, AlarmProfileBtr2, AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileBtr10, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, DepartureControlList, AlarmProfileElektrolyt, AlarmProfileDepartureControl, CrashProfile, CrashValue1, CrashValue2, CrashValue3, CrashMicValue1, CrashMicValue2, CrashMicValue3, VDIMode, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, AlarmProfileLoadSensorBattery, AlarmProfileHybridBat, Disconnected, ServicePartner, M30, M31, M32, M33, M34, M35, M36, M37, M38, M39, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M50, M51, M52, M53, M54, M55, M56, M57, M58, M59, KpiProfile, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, KpiLoadType, KpiLoginType, AlarmProfileKpiPower, AlarmProfileKpiLogin, AlarmProfileKpiUsed, AlarmProfileKpiBls, AlarmProfileKpiTotal, AlarmProfileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmProfileCrashCountII, AlarmProfileCrashCountIII, AlarmProfileRelCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII };
                string[] names = { "ModulID", "Deleted", "IsValid", "CreationTime", "LastChangeTime", "Icon", "Name", "Address", "Type", "Description", "ModulGroup", "ModulType", "OptionalConnector", "Profile", "Timestamp", "Notes", "M0", "M1", "M2", "M3", "M4", "M5", "M6", "M7", "M8", "M9", "M10", "M11", "M12", "M13", "M14", "AlarmProfileCrash", "AlarmProfileEvent1", "AlarmProfileEvent2", "AlarmProfileRelBtr", "AlarmProfileRelEff", "AlarmProfileHwClock", "AlarmProfileUvv1", "AlarmProfileUvv2", "AlarmProfileUvv3", "AlarmProfileUvv4", "AlarmProfileUvv5", "AlarmProfileUvv6", "AlarmProfileUvv7", "AlarmProfileUvv8", "AlarmProfileUvv9", "AlarmProfileUvv10", "Locked", "M15", "M16", "M17", "M18", "M19", "M20", "M21", "M22", "M23", "M24", "M25", "M26", "M27", "M28", "M29", "Manufacturer", "Model", "InternalNumber", "SerialNumber", "LiftPole", "ForkRake", "AccessoryEquipment", "TireFront", "TireRear", "DriveType", "ShiftModel", "ModulClass", "AlarmProfileGarage", "AlarmProfileBatLoad", "AlarmProfileBatChange", "AlarmProfileWorkloadPower", "AlarmProfileWorkloadLogin", "AlarmProfileWorkloadEff", "SmartLockV2Snr", "FinanceProfile", "ParentScope", "AlarmProfileBtr1", "AlarmProfileBtr2", "AlarmProfileBtr3", "AlarmProfileBtr4", "AlarmProfileBtr5", "AlarmProfileBtr6", "AlarmProfileBtr7", "AlarmProfileBtr8", "AlarmProfileBtr9", "AlarmProfileBtr10", "AlarmProfileGPS", "AlarmProfileState", "AlarmProfileLongPower", "AlarmProfileFinanceMonthBtr", "AlarmProfileFinanceMonthEff", "AlarmProfileFinanceAvgBtr", "AlarmProfileFinanceAvgEff", "AlarmProfileFinanceMonth", "AlarmProfileFinanceTotal", "AlarmProfileFinanceAvg", "DepartureControlList", "AlarmProfileElektrolyt", "AlarmProfileDepartureControl", "CrashProfile", "CrashValue1", "CrashValue2", "CrashValue3", "CrashMicValue1", "CrashMicValue2", "CrashMicValue3", "VDIMode", "Battery1", "Battery2", "Battery3", "LoadSensor", "LoadSensorThreshold", "AlarmProfileLoadSensorBattery", "AlarmProfileHybridBat", "Disconnected", "ServicePartner", "M30", "M31", "M32", "M33", "M34", "M35", "M36", "M37", "M38", "M39", "M40", "M41", "M42", "M43", "M44", "M45", "M46", "M47", "M48", "M49", "M50", "M51", "M52", "M53", "M54", "M55", "M56", "M57", "M58", "M59", "KpiProfile", "AlarmProfileUvv11", "AlarmProfileUvv12", "AlarmProfileUvv13", "AlarmProfileUvv14", "AlarmProfileUvv15", "AlarmProfileUvv16", "AlarmProfileUvv17", "AlarmProfileUvv18", "AlarmProfileUvv19", "AlarmProfileUvv20", "KpiLoadType", "KpiLoginType", "AlarmProfileKpiPower", "AlarmProfileKpiLogin", "AlarmProfileKpiUsed", "AlarmProfileKpiBls", "AlarmProfileKpiTotal", "AlarmProfileLongLogin", "CO2Factor", "NewUnconfigured", "BuiltYear", "AlarmProfileCrashCountI", "AlarmProfileCrashCountII", "AlarmProfileCrashCountIII", "AlarmProfileRelCrashCountI", "AlarmProfileRelCrashCountII", "AlarmProfileRelCrashCountIII" };
                for (int i = 0; i < values.Length; i++)
                    row[names[i]] = values[i] ?? (object)global::System.DBNull.Value;
                this.Rows.Add(row);
                return row;
            }
        }

        public partial class nmModulUserDataTable
        {
            /// <summary>Gives the user the right to drive the module.</summary>
            public nmModulUserRow AddnmModulUserRow(Guid ModulID, Guid UserID)
            {
                return AddnmModulUserRow(ModulID, UserID, null);
            }
        }

        public partial class nmModulUserDeletedDataTable
        {
            /// <summary>Notes that the user lost the right to drive the module now.</summary>
            public nmModulUserDeletedRow AddnmModulUserDeletedRow(Guid ModulID, Guid UserID)
            {
                return AddnmModulUserDeletedRow(ModulID, UserID, DateTime.Now);
            }
        }

        public partial class nmUserClassDeletedDataTable
        {
            /// <summary>Notes that the user was taken out of the module class now.</summary>
            public nmUserClassDeletedRow AddnmUserClassDeletedRow(Guid UserID, Guid ModulClassID)
            {
                return AddnmUserClassDeletedRow(UserID, ModulClassID, DateTime.Now);
            }
        }

        public partial class nmModulgroupUsergroupDataTable
        {
            /// <summary>Gives the user group (for its users and/or its batteries) the right to drive the modules of the module group.</summary>
            public nmModulgroupUsergroupRow AddnmModulgroupUsergroupRow(Guid ModulGroupID, Guid UserGroupID, bool ForUsers, bool ForBatteries)
            {
                return AddnmModulgroupUsergroupRow(ModulGroupID, UserGroupID, null, ForUsers, ForBatteries);
            }
        }

        public partial class ShiftDataTable
        {
            /// <summary>Adds a shift of the shift model; the shift is named by its Guid (<see cref="MekmGuids.GuidShiftNrs"/>), which gives its number.</summary>
            public ShiftRow AddShiftRow(Guid ShiftModelID, Guid ShiftGuid, byte[] Timestamp, Guid Icon, string Name, int StartTimeQ, int EndTimeQ,
                bool Monday, bool Tuesday, bool Wednesday, bool Thursday, bool Friday, bool Saturday, bool Sunday, Guid HolidayList, int PauseTime)
            {
                return AddShiftRow(ShiftModelID, MekmGuids.GetShiftNr(ShiftGuid), Timestamp, Icon, Name, StartTimeQ, EndTimeQ, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday, HolidayList, PauseTime);
            }

            /// <summary>Finds the shift of the shift model by its Guid (<see cref="MekmGuids.GuidShiftNrs"/>), which gives its number.</summary>
            public ShiftRow FindByShiftModelIDNr(Guid ShiftModelID, Guid ShiftGuid)
            {
                return FindByShiftModelIDNr(ShiftModelID, MekmGuids.GetShiftNr(ShiftGuid));
            }

            /// <summary>Adds a shift of the shift model by its number (from 1).</summary>
            public ShiftRow AddShiftRow(Guid ShiftModelID, byte Nr, byte[] Timestamp, Guid Icon, string Name, int StartTimeQ, int EndTimeQ,
                bool Monday, bool Tuesday, bool Wednesday, bool Thursday, bool Friday, bool Saturday, bool Sunday, Guid HolidayList, int PauseTime)
            {
                Guid id = Nr >= 1 && Nr <= MekmGuids.GuidShiftNrs.Length ? MekmGuids.GuidShiftNrs[Nr - 1] : Guid.NewGuid();
                return AddShiftRow(ShiftModelID, Nr, (short)StartTimeQ, (short)EndTimeQ, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday, HolidayList, Timestamp, id, Name, PauseTime, Icon);
            }
        }

        public partial class ShiftModelsDataTable
        {
            /// <summary>Adds a new shift model (valid; its shifts are added after it).</summary>
            public ShiftModelsRow AddShiftModelsRow(Guid ID, string XmlResult, Guid Icon, string Name, string Description, Guid ParentScope, Guid ParentGroup)
            {
                return AddShiftModelsRow(ID, Name, null, ParentGroup, ParentScope, Icon, Description, true, XmlResult);
            }
        }

        public partial class HolidayListDataTable
        {
            /// <summary>Adds a new holiday list (valid, without holidays yet).</summary>
            public HolidayListRow AddHolidayListRow(Guid ID, string XmlResult, Guid Icon, string Name, string Description, Guid ParentScope, Guid ParentGroup)
            {
                return AddHolidayListRow(ID, Name, null, ParentGroup, ParentScope, Icon, Description, true, XmlResult);
            }
        }

        public partial class ProfileGroupsDataTable
        {
            /// <summary>Adds a group of device profiles.</summary>
            public ProfileGroupsRow AddProfileGroupsRow(Guid GroupID, byte[] Timestamp, Guid Icon, string Name, string Description, Guid Parent, bool IsScope, Guid ParentScope)
            {
                return AddProfileGroupsRow(GroupID, Name, Timestamp, Parent, ParentScope, Icon, IsScope, Description, 0);
            }
        }

        public partial class FiProfileGroupsDataTable
        {
            /// <summary>Adds a group of finance profiles.</summary>
            public FiProfileGroupsRow AddFiProfileGroupsRow(Guid GroupID, byte[] Timestamp, Guid Icon, string Name, string Description, Guid Parent, bool IsScope, Guid ParentScope)
            {
                return AddFiProfileGroupsRow(GroupID, Name, Timestamp, Parent, ParentScope, Icon, IsScope, Description);
            }
        }

        public partial class FiProfileDataTable
        {
            /// <summary>Adds a finance profile (in the order the new and copied profiles give it); finance profiles keep no XML, so XmlResult/XmlModified/XmlRead are not stored.</summary>
            public FiProfileRow AddFiProfileRow(Guid ProfileID, string XmlResult, DateTime XmlModified, DateTime XmlRead, Guid Icon, string Name, string Description, Guid ParentGroup, Guid ParentScope,
                bool UseCostPerLoginHour, bool UseCostPerUsedHour, bool UseProfitPerLoginHour, bool UseProfitPerUsedHour,
                decimal CostPerLoginHour, decimal CostPerUsedHour, decimal ProfitPerLoginHour, decimal ProfitPerUsedHour,
                int CostTypeLoginHour, int CostTypeUsedHour, int ProfitTypeLoginHour, int ProfitTypeUsedHour)
            {
                return AddFiProfileRow(ProfileID, Name, null, ParentGroup, ParentScope, Icon, Description, true, 0,
                    UseCostPerLoginHour, UseCostPerUsedHour, UseProfitPerLoginHour, UseProfitPerUsedHour,
                    CostPerLoginHour, CostPerUsedHour, ProfitPerLoginHour, ProfitPerUsedHour,
                    CostTypeLoginHour, CostTypeUsedHour, ProfitTypeLoginHour, ProfitTypeUsedHour);
            }
        }

        public partial class LocationGroupsDataTable
        {
            /// <summary>Adds a group of locations (in the order the location tree gives it); location groups keep no description.</summary>
            public LocationGroupsRow AddLocationGroupsRow(Guid GroupID, byte[] Timestamp, Guid Icon, string Name, string Description, Guid Parent, bool IsScope, Guid ParentScope, bool Deleted, DateTime DelTime)
            {
                return AddLocationGroupsRow(GroupID, Name, Deleted, DelTime, Timestamp, Parent, ParentScope, Icon, IsScope, true);
            }
        }

        public partial class LocationsDataTable
        {
            /// <summary>Adds a location (in the order the location tree and the access-point entry give it).</summary>
            public LocationsRow AddLocationsRow(Guid LocationID, byte[] Timestamp, Guid ParentScope, Guid ParentGroup, bool Deleted, bool IsValid, DateTime CreationTime, DateTime LastChangeTime,
                Guid Icon, string Name, string Description, string Notes)
            {
                LocationsRow row = AddLocationsRow(LocationID, Name, Deleted, Timestamp, ParentGroup, ParentScope, Icon, IsValid, Description, CreationTime, LastChangeTime, DateTime.MinValue, Notes);
                row.SetDelTimeNull();
                return row;
            }
        }

        public partial class nmUserClassDataTable
        {
            /// <summary>Gives the user the module class until ValidUntil (no alarm state yet).</summary>
            public nmUserClassRow AddnmUserClassRow(Guid UserID, Guid ModulClassID, byte[] Timestamp, Guid AlarmProfile, DateTime ValidUntil)
            {
                return AddnmUserClassRow(UserID, ModulClassID, Timestamp, AlarmProfile, ValidUntil, 0, 0);
            }
        }

        public partial class UserNrsDataTable
        {
            /// <summary>The user with this number (the numbers are unique), null when none has it.</summary>
            public UserNrsRow FindByUserNr(int UserNr)
            {
                foreach (UserNrsRow row in this)
                {
                    if (row.RowState != System.Data.DataRowState.Deleted && row.UserNr == UserNr)
                        return row;
                }
                return null;
            }
        }

        public partial class KpiProfilesDataTable
        {
            /// <summary>Adds a KPI profile with its thresholds (in the order the new profiles give them).</summary>
            public KpiProfilesRow AddKpiProfilesRow(Guid ProfileID, string XmlResult, bool IsValid, DateTime XmlModified, DateTime XmlRead, int ProfileType, Guid Icon, string Name, string Description,
                Guid ParentGroup, Guid ParentScope, string Power, string Login, string Used, string Bls, string Total)
            {
                KpiProfilesRow row = this.NewKpiProfilesRow();
                row.ProfileID = ProfileID;
                if (XmlResult == null) row.SetXmlResultNull(); else row.XmlResult = XmlResult;
                row.IsValid = IsValid;
                row.XmlModified = XmlModified;
                row.XmlRead = XmlRead;
                row.ProfileType = (byte)ProfileType;
                row.Icon = Icon;
                row.Name = Name;
                row.Description = Description;
                row.ParentGroup = ParentGroup;
                row.ParentScope = ParentScope;
                row.Power = Power;
                row.Login = Login;
                row.Used = Used;
                row.Bls = Bls;
                row.Total = Total;
                this.Rows.Add(row);
                return row;
            }
        }

        public partial class UserLinksDataTable
        {
            /// <summary>Adds the link of a user (person, battery or software user) to a user group.</summary>
            public UserLinksRow AddUserLinksRow(Guid UserID, Guid UserLinkID, DateTime? DelTime, Guid UserGroup, bool Deleted, Guid Scope, bool IsBattery, bool IsUser, bool IsSwUser)
            {
                UserLinksRow row = this.NewUserLinksRow();
                row.UserLinkID = UserLinkID;
                row.UserID = UserID;
                row.UserGroup = UserGroup;
                row.Deleted = Deleted;
                if (DelTime.HasValue) row.DelTime = DelTime.Value; else row.SetDelTimeNull();
                row.ParentScope = Scope;
                row.IsBattery = IsBattery;
                row.IsUser = IsUser;
                row.IsSwUser = IsSwUser;
                this.Rows.Add(row);
                return row;
            }

            /// <summary>The scopes of the groups a user is linked to (links not deleted).</summary>
            public List<Guid> GetScopes(Guid UserID)
            {
                List<Guid> scopes = new List<Guid>();
                foreach (UserLinksRow row in this)
                {
                    if (row.RowState != System.Data.DataRowState.Deleted && row.UserID == UserID && !row.Deleted && !scopes.Contains(row.ParentScope))
                        scopes.Add(row.ParentScope);
                }
                return scopes;
            }
        }

        public partial class ModulLinksDataTable
        {
            /// <summary>Links the module into the group (in the order the tree and the web API give it).</summary>
            public ModulLinksRow AddModulLinksRow(Guid ModulID, Guid ModulLinkID, DateTime? DelTime, Guid ModulGroup, bool Deleted, Guid Scope)
            {
                ModulLinksRow row = this.NewModulLinksRow();
                row.ModulLinkID = ModulLinkID;
                row.ModulID = ModulID;
                row.ModulGroup = ModulGroup;
                row.Deleted = Deleted;
                if (DelTime.HasValue)
                    row.DelTime = DelTime.Value;
                else
                    row.SetDelTimeNull();
                row.ParentScope = Scope;
                this.Rows.Add(row);
                return row;
            }

            /// <summary>The scopes of the groups a module is linked to (links not deleted).</summary>
            public List<Guid> GetScopes(Guid ModulID)
            {
                List<Guid> scopes = new List<Guid>();
                foreach (ModulLinksRow row in this)
                {
                    if (row.RowState != System.Data.DataRowState.Deleted && row.ModulID == ModulID && !row.Deleted && !scopes.Contains(row.ParentScope))
                        scopes.Add(row.ParentScope);
                }
                return scopes;
            }
        }

        public partial class UserLinksRow
        {
            /// <summary>The scope of the link (its group's scope).</summary>
            public Guid Scope
            {
                get { return ParentScope; }
                set { ParentScope = value; }
            }
        }

        public partial class ModulLinksRow
        {
            /// <summary>The scope of the link (its group's scope).</summary>
            public Guid Scope
            {
                get { return ParentScope; }
                set { ParentScope = value; }
            }
        }

        public partial class FiProfileDataTable
        {
            public FiProfileRow FindByID(Guid ID)
            {
                return FindByProfileID(ID);
            }
        }

        public partial class FiProfileRow
        {
            public Guid ID
            {
                get { return ProfileID; }
            }
        }

        public partial class UsersDataTable
        {
            /// <summary>More than one user of this type (not deleted) has this first and last name (the shown row is one of them).</summary>
            public bool IsDoubleFirstnameLastname(UserTypes UserType, string Firstname, string Lastname)
            {
                return CountMatching(UserType, r => Same(r.XFirstname, Firstname) && Same(r.XLastname, Lastname)) > 1;
            }

            /// <summary>More than one user of this type (not deleted) has this last name.</summary>
            public bool IsDoubleLastname(UserTypes UserType, string Lastname)
            {
                return CountMatching(UserType, r => Same(r.XLastname, Lastname)) > 1;
            }

            /// <summary>More than one user of this type (not deleted) has this personnel number.</summary>
            public bool IsDoublePkNumber(UserTypes UserType, string PkNumber)
            {
                return CountMatching(UserType, r => Same(r.XPkNumber, PkNumber)) > 1;
            }

            /// <summary>More than one user of this type (not deleted) has this transponder (0: none).</summary>
            public bool IsDoubleTransponder(UserTypes UserType, long Transponder)
            {
                return Transponder != 0 && CountMatching(UserType, r => r.Transponder == Transponder) > 1;
            }

            private int CountMatching(UserTypes UserType, Func<UsersRow, bool> Match)
            {
                int count = 0;
                foreach (UsersRow row in this)
                {
                    if (row.RowState != System.Data.DataRowState.Deleted && !row.IsDeleted && row.UserType == (byte)UserType && Match(row))
                        count++;
                }
                return count;
            }

            private static bool Same(string a, string b)
            {
                return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.CurrentCultureIgnoreCase);
            }
        }

        public partial class UsersRow
        {
            /// <summary>
            /// True when the user meets the extra-field filter: every group (ANDed) has at least one
            /// item (ORed) that matches. Encrypted fields are compared in plain text, class fields
            /// against the user's class rows (<paramref name="nmUserClass"/>, null: none).
            /// </summary>
            public bool Filter(List<List<FilterItemType>> xFilter, nmUserClassRow[] nmUserClass)
            {
                if (xFilter == null)
                    return true;
                foreach (List<FilterItemType> group in xFilter)
                {
                    if (group == null || group.Count == 0)
                        continue;
                    bool any = false;
                    foreach (FilterItemType item in group)
                    {
                        if (Matches(item, nmUserClass))
                        {
                            any = true;
                            break;
                        }
                    }
                    if (!any)
                        return false;
                }
                return true;
            }

            private bool Matches(FilterItemType item, nmUserClassRow[] nmUserClass)
            {
                if (item.ColumnName == "IsSoftwareuser")
                    return (IsSwUserSoftware || IsSwUserApi) == (item.Value is bool && (bool)item.Value);
                if (item.UserClassID != Guid.Empty)
                {
                    nmUserClassRow classRow = null;
                    if (nmUserClass != null)
                    {
                        foreach (nmUserClassRow r in nmUserClass)
                        {
                            if (r.ModulClassID == item.UserClassID)
                                classRow = r;
                        }
                    }
                    if (item.Value == null)
                        return (classRow != null) == (item.Condition == ConditionTypes.equals);
                    string classColumn = item.ColumnName.Substring(item.ColumnName.IndexOf('.') + 1);
                    return classRow != null && classRow.Table.Columns.Contains(classColumn) && Compare(classRow[classColumn], item.Condition, item.Value);
                }
                string column = item.ColumnName.StartsWith("Users.") ? item.ColumnName.Substring("Users.".Length) : item.ColumnName;
                if (!this.Table.Columns.Contains(column))
                    return false;
                object value = item.IsCrypted ? GetX(column) : this[column];
                return Compare(value, item.Condition, item.Value);
            }

            private static bool Compare(object Value, ConditionTypes Condition, object Filter)
            {
                if (Value is DateTime && Filter is DateTime)
                {
                    DateTime v = ((DateTime)Value).Date, f = ((DateTime)Filter).Date;
                    switch (Condition)
                    {
                        case ConditionTypes.smaller: return v < f;
                        case ConditionTypes.greater: return v > f;
                        case ConditionTypes.unequals: return v != f;
                        default: return v == f;
                    }
                }
                if (Filter is Guid)
                {
                    Guid v = Value is Guid ? (Guid)Value : Guid.Empty;
                    return (v == (Guid)Filter) == (Condition != ConditionTypes.unequals);
                }
                if (Filter is bool)
                {
                    bool v = Value is bool && (bool)Value;
                    return (v == (bool)Filter) == (Condition != ConditionTypes.unequals);
                }
                string text = Value == null || Value is DBNull ? "" : Value.ToString();
                string filter = Filter == null ? "" : Filter.ToString();
                switch (Condition)
                {
                    case ConditionTypes.beginsWith: return text.StartsWith(filter, StringComparison.CurrentCultureIgnoreCase);
                    case ConditionTypes.endwith: return text.EndsWith(filter, StringComparison.CurrentCultureIgnoreCase);
                    case ConditionTypes.contains: return text.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0;
                    case ConditionTypes.unequals: return !string.Equals(text, filter, StringComparison.CurrentCultureIgnoreCase);
                    default: return string.Equals(text, filter, StringComparison.CurrentCultureIgnoreCase);
                }
            }

            /// <summary>The software user has a password (clearing it makes him log on without one).</summary>
            public bool HasSwUserPassword
            {
                get { return HasPassword; }
                set { HasPassword = value; }
            }

            /// <summary>The user may reset his password by e-mail.</summary>
            public bool XAllowEmailReset
            {
                get { return AllowEmailReset; }
                set { AllowEmailReset = value; }
            }

            /// <summary>The stored e-mail address was checked as valid when it was entered.</summary>
            public bool XEmailValid
            {
                get { return EmailValid; }
                set { EmailValid = value; }
            }

            /// <summary>The search text is part of the user's number, name, personnel number, transponder or other personal data (case ignored).</summary>
            public bool FindSearchValue(string SearchValue)
            {
                if (string.IsNullOrEmpty(SearchValue))
                    return true;
                string[] values =
                {
                    UserNr.ToString(), XLastname, XFirstname, XFirstNameLastName, XLastNameFirstName, XPkNumber, XDepartment, XCompany, XDescription, XDescription2,
                    XEmail, IsTransponder1Null() ? "" : Transponder1, IsTransponder2Null() ? "" : Transponder2,
                };
                foreach (string v in values)
                {
                    if (v != null && v.IndexOf(SearchValue, StringComparison.OrdinalIgnoreCase) >= 0)
                        return true;
                }
                return false;
            }
        }

        public partial class FiProfileGroupsRow
        {
            /// <summary>The scope of the group.</summary>
            public Guid Scope { get { return ParentScope; } }
        }

        public partial class KpiProfilesRow
        {
            /// <summary>The four thresholds of each KPI of the profile (its text "a-b-c-d"); 0 for a part that is missing or no number.</summary>
            public double[] Powers { get { return Thresholds(Power); } }
            public double[] Logins { get { return Thresholds(Login); } }
            public double[] Useds { get { return Thresholds(Used); } }
            public double[] Blss { get { return Thresholds(Bls); } }
            public double[] Totals { get { return Thresholds(Total); } }

            private static double[] Thresholds(string Text)
            {
                double[] result = new double[4];
                string[] parts = (Text ?? "").Split('-');
                for (int i = 0; i < result.Length && i < parts.Length; i++)
                {
                    decimal value;
                    if (decimal.TryParse(parts[i], out value))
                        result[i] = (double)value;
                }
                return result;
            }
        }

        public partial class TrainingEventsRow
        {
            public bool IsDeleted
            {
                get { return Deleted; }
                set { Deleted = value; }
            }

            public string TrainingEventName
            {
                get { return Name; }
                set { Name = value; }
            }

            // The trainer's data are stored with the key of the database (not a key of the row).
            private string XShared(System.Data.DataColumn column)
            {
                string value = this[column] as string;
                if (string.IsNullOrEmpty(value))
                    return "";
                using (ElviLix.MekmCrypt crypt = new ElviLix.MekmCrypt(false))
                    return crypt.Decrypt(value, ServiceMode.Active);
            }

            public string XTrainerName { get { return XShared(this.tableTrainingEvents.TrainerNameColumn); } }
            public string XTrainerTitle { get { return XShared(this.tableTrainingEvents.TrainerTitleColumn); } }
            public string XTrainerPhone { get { return XShared(this.tableTrainingEvents.TrainerPhoneColumn); } }
            public string XTrainerMail { get { return XShared(this.tableTrainingEvents.TrainerMailColumn); } }
        }
    }
}
