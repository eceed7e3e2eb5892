using System;

namespace ValsaRa
{
    /// <summary>
    /// The login rules of the software users and administrators of a database, read from its
    /// configuration: the password settings ("UPWS" users, "APWS" administrators, stored
    /// encrypted) and the log-on and log-off settings.
    /// </summary>
    public class MekmLoginParam
    {
        /// <summary>The password rules of one kind of login.</summary>
        public class PasswordParam
        {
            public int length = 10;
            /// <summary>Days a password is valid, 0: unlimited.</summary>
            public int maxAge = 0;
            public int hist = 0;
            public int lockCount = 3;
            /// <summary>Minutes a login stays locked after lockCount wrong passwords.</summary>
            public int lockDuration = 1440;
            public int complexity = 3;

            internal PasswordParam(MekmDsysConfig DsysConfig, string ParamID, long DBID)
            {
                try
                {
                    string[] p = MekmDg.Base64ToParam(DsysConfig.GetParamValueString(ParamID), "PARAM_KEY_PLACEHOLDER", DBID).Split(';');
                    length = int.Parse(p[1]);
                    maxAge = int.Parse(p[2]);
                    hist = int.Parse(p[3]);
                    lockCount = int.Parse(p[4]);
                    lockDuration = int.Parse(p[5]);
                    complexity = int.Parse(p[6]);
                }
                catch (Exception)
                {
                    // Not set or not readable: the rules above apply.
                }
            }
        }

        /// <summary>The log-on and log-off settings.</summary>
        public class Settings
        {
            public bool forceTransponderAndPassword;
            public bool autoLoginByDbOpen;
            public bool autoLogoutSwUsers;
            public bool autoLogoutSwUsersLDAP;
            public int autoLogoutSwUsersMinutes;
            public bool allowDisableAutoLogoutSwUser;
            public bool autoLogoutAdmins;
            public bool autoLogoutAdminsLDAP;
            public int autoLogoutAdminsMinutes;

            internal Settings(MekmDsysConfig DsysConfig)
            {
                forceTransponderAndPassword = DsysConfig.ForceTransponderAndPassword;
                autoLoginByDbOpen = DsysConfig.GetParamValueBool("autoLoginByDbOpen", false);
                autoLogoutSwUsers = DsysConfig.GetParamValueBool("autoLogoutSwUsers", false);
                autoLogoutSwUsersLDAP = DsysConfig.GetParamValueBool("autoLogoutSwUsersLDAP", false);
                autoLogoutSwUsersMinutes = DsysConfig.GetParamValueInt("autoLogoutSwUsersMinutes", 15);
                allowDisableAutoLogoutSwUser = DsysConfig.GetParamValueBool("allowDisableAutoLogoutSwUser", false);
                autoLogoutAdmins = DsysConfig.GetParamValueBool("autoLogoutAdmins", false);
                autoLogoutAdminsLDAP = DsysConfig.GetParamValueBool("autoLogoutAdminsLDAP", false);
                autoLogoutAdminsMinutes = DsysConfig.GetParamValueInt("autoLogoutAdminsMinutes", 15);
            }
        }

        private readonly MekmDsysConfig DsysConfig;
        private readonly long DBID;

        public PasswordParam UserLogin { get; private set; }
        public PasswordParam AdminLogin { get; private set; }
        public Settings SettingsParam { get; private set; }

        public MekmLoginParam(MekmDsysConfig DsysConfig)
        {
            this.DsysConfig = DsysConfig;
            this.DBID = DsysConfig.DBID;
            ResetLogin();
        }

        /// <summary>Reads the rules again (after they were changed).</summary>
        public void ResetLogin()
        {
            UserLogin = new PasswordParam(DsysConfig, "UPWS", DBID);
            AdminLogin = new PasswordParam(DsysConfig, "APWS", DBID);
            SettingsParam = new Settings(DsysConfig);
        }
    }
}
