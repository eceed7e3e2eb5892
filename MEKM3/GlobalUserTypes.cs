using MEKM3;
using ValsaRa;

namespace MEKM3
{
    public static class GlobalUserTypes
    {
        /// <summary>
        /// checks if a sw user row is valid 
        /// </summary>
        /// <param name="row">user row</param>
        /// <param name="hasPassword">he user has a password</param>
        /// <returns></returns>
        public static bool IsSwUserValid(DataSetMekm3.UsersRow row, bool hasPassword)
        {

            // Calling this with a non-software user throws rather than returning false.
            if (row.UserType != 2) throw new System.Exception("IsSwUserValid is for SwUsers only");

            // A software user that has neither API nor software access is never valid.
            if (!row.IsSwUserApi && !row.IsSwUserSoftware) return false;


            bool isLDAPValid;
            // The directory login counts only if a hash rebuilt from the stored domain and logon
            // name matches SwWinCrypt and the logon name is not empty, so an edited name with a
            // stale hash fails.
            string winCrypt = ValsaRa.MekmDg.SwWinToBase64Hash(row.XSwWinDomainName_DecryptInServiceMode, row.XSwWinLogonName_DecryptInServiceMode, (byte)0, row.UserID);
            if (!row.IsSwWinCryptNull() && winCrypt == row.SwWinCrypt)
                isLDAPValid = (row.XSwWinLogonName_DecryptInServiceMode != "");
            else
                isLDAPValid = false;

            // When card and password are forced, a card number of 0 fails even if the password is
            // set; API users still cannot fall back on the directory login.
            if (ValsaRa.MekmDsys.ForceTransponderAndPassword)
            {
                if (row.IsSwUserApi)
                    return (row.Transponder != 0 && hasPassword);
                else
                    return row.Transponder != 0 && (hasPassword || isLDAPValid);
            }

            // Otherwise API users need a password, and other software users need any one of card,
            // password or directory login.
            if (row.IsSwUserApi)
                return hasPassword;
            else
                return ((row.Transponder != 0) || hasPassword || isLDAPValid);
        }





        /// <summary>
        /// checks if a user/garage/battery row is valid
        /// </summary>
        /// <param name="row">user row</param>
        /// <returns></returns>
        public static bool IsUserValid( DataSetMekm3.UsersRow row)
        {
            if (row.UserType == 2) throw new System.Exception("IsUserValid cannot be used for SwUsers. Use IsSwUserValid instead.");
            // Card values 258 and 277 are dummy rows that are always valid, so they are checked
            // before the reserved-range test below would reject them.
            if (row.Transponder == 258)
            {
                // Der Dummy Wert für alle verwendbaren Kartennummern muss immer Valid sein
                return true;
            }

            if (row.Transponder == 277)
            {
                // Der Dummy Wert für alle ignorierten Alarmgruppenzuweisungen muss immer Valid sein
                return true;
            }

            // tranponder values from 0 and 255 are reserved values in the 
            // carpark module and have been globally defined in the file global.h
            // These values should not be sent to the carpark module under any
            // other circumstances.
            if (row.Transponder < 512)
            {
                return false;
            }

            // Für nutzer wird ein Name benötigt:
            if ((row.XFirstname.Length == 0) && (row.XLastname.Length == 0))
            {
                return false;
            }


            if (row.UserType == 0)
            {
                // Required extra fields apply only to user type 0 (people) and type 1 (batteries),
                // each with its own list; an empty or whitespace-only value fails.
                foreach (int index in MekmDatabaseSettings.DatabaseSettins.UserExtraFields.RequiredList)
                {
                    
                    if (string.IsNullOrWhiteSpace(row.XU[index].ToString())) return false;
                }
            }
            else if (row.UserType == 1)
            {
                foreach (int index in MekmDatabaseSettings.DatabaseSettins.BatteryExtraFields.RequiredList)
                {
                    if (string.IsNullOrWhiteSpace(row.XU[index].ToString())) return false;
                }
            }

            // A row must hold at least one role.
            if (!row.IsMaster && !row.IsUser && !row.IsGarage && !row.IsBattery)
            {
                return false;
            }

            // Expiry is exclusive: a date equal to today is already invalid for user, garage and
            // battery roles; a master-only row skips these date checks.
            if (row.IsUser && row.ExpirationDate <= System.DateTime.Today)
            {
                return false;
            }
            if (row.IsGarage && row.ExpirationDate <= System.DateTime.Today)
            {
                return false;
            }

            if (row.IsBattery && row.ExpirationDate <= System.DateTime.Today)
            {
                return false;
            }

            // A locked row is invalid even if everything else passes.
            if (row.Locked)
            {
                return false;
            }

            return true;
        }

    }
}
