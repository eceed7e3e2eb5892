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

        public partial class UsersRow
        {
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
