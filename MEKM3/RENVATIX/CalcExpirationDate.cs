/*
 * Computes a row's overall expiration date as the earliest of up to five per-slot dates and
 * returns true only when the stored ExpirationDate changes. Battery rows read the battery settings
 * and all other rows read the general ones. Each slot with a non-empty alarm name resolves its
 * alarm profile, falling back to the slot's default profile and writing the resolved ID back to
 * the row. It then derives the slot's date from the profile's AlarmParam2 bits and the row kind,
 * and records a status byte in the row's slot param.
 */
using System;
using MEKM3;
using MEKM3;

namespace RENVATIX
{
    public static class CalcExpirationDate
    {
        /// <summary>
        /// Starts from Globals.MaxExpirationDate and lowers it per slot, so a row with no named
        /// slots ends at that value; slot params are written only when they differ.
        /// </summary>
        public static bool Calc(DataSetMekm3.UsersRow row, DataSetMekm3.UI_AlarmProfilesDataTable UI_AlarmProfiles)
        {
            Guid[] id = new Guid[5];
            DataSetMekm3.UI_AlarmProfilesRow[] apRow = new DataSetMekm3.UI_AlarmProfilesRow[5];
            DateTime apex;
            DateTime MaxExpirationDate = Globals.MaxExpirationDate;
            ValsaRa.MekmDatabaseSettings.ExpirationDateData ed;

            if (row.IsBattery)
                ed = ValsaRa.MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate;
            else
                ed = ValsaRa.MekmDatabaseSettings.DatabaseSettins.ExpirationDate;

            for (int i = 0; i < 5; i++)
            {
                // Unnamed slots do not affect the date and are given param 2.
                if (ed.AlarmName[i] != "")
                {
                    id[i] = row.GetAlarmProfileExpiration(i);
                    apRow[i] = null;
                    if (id[i] != Guid.Empty)
                        apRow[i] = UI_AlarmProfiles.FindByAlarmProfileID(id[i]);
                    // An empty or unknown profile ID falls back to the slot default; if that
                    // default is empty or equals the failed ID, Guid.Empty is stored.
                    if (apRow[i] == null)
                    {
                        Guid g = ed.DefaultAlarmProfile[i];
                        if (id[i] != g && g != Guid.Empty)
                        {
                            id[i] = g;
                            apRow[i] = UI_AlarmProfiles.FindByAlarmProfileID(id[i]);
                            // A found default also resets the slot's expiration date to a fresh
                            // default from settings.
                            if (apRow[i] == null)
                                id[i] = Guid.Empty;
                            else
                                row.SetExpirationDate(i, ed.GetNewDefaultExpirationDate(i));
                        }
                        else
                            id[i] = Guid.Empty;
                        row.SetAlarmProfileExpiration(i, id[i]);
                    }
                    if (apRow[i] == null)
                    {
                        // Without a profile, user, garage and battery rows get MaxDate and param 2
                        // when the settings allow it for this slot; all others get NullDate and
                        // param 3.
                        if ((ed.NoProfileMayDrive[i] &&
                            (row.IsUser || row.IsGarage || row.IsBattery)))
                        {
                            apex = Globals.MaxDate;
                            if (row.GetExpirationParam2(i) != 2)
                                row.SetExpirationParam2(i, 2);
                        }
                        else
                        {
                            apex = Globals.NullDate;
                            if (row.GetExpirationParam2(i) != 3)
                                row.SetExpirationParam2(i, 3);
                        }
                    }
                    else
                    {
                        // Row kinds other than battery, user or garage get NullDate even with a
                        // profile.
                        if (row.IsBattery)
                        {
                            // With bit 1 clear, the slot does not limit the date; with it set, the
                            // row's stored slot date is used.
                            if ((apRow[i].AlarmParam2 & 1) == 0)
                                apex = Globals.MaxDate;
                            else
                                apex = row.GetExpirationDate(i);
                        }
                        else if (row.IsUser || row.IsGarage)
                        {
                            bool licenceExpired = (apRow[i].AlarmParam2 & 4) == 4;
                            bool checkDateExpire = (apRow[i].AlarmParam2 & 2) == 2;
                            // Bit 4 set with bit 2 clear gives MaxDate; otherwise bit 1 decides as
                            // above. For example, AlarmParam2 5 gives MaxDate, while 7 gives the
                            // stored date.
                            if (checkDateExpire || !licenceExpired)
                            {
                                if ((apRow[i].AlarmParam2 & 1) == 0)
                                    apex = Globals.MaxDate;
                                else
                                    apex = row.GetExpirationDate(i);
                            }
                            else
                                apex = Globals.MaxDate;
                        }
                        else
                            apex = Globals.NullDate;
                        // The profile's AlarmParam2 is truncated to a byte and copied into the
                        // slot's param.
                        if (row.GetExpirationParam2(i) != (byte)apRow[i].AlarmParam2)
                            row.SetExpirationParam2(i, (byte)apRow[i].AlarmParam2);
                    }
                    // Keeps the earliest slot date seen so far.
                    if (apex < MaxExpirationDate)
                        MaxExpirationDate = apex;
                }
                else
                {
                    if (row.GetExpirationParam2(i) != 2)
                        row.SetExpirationParam2(i, 2);
                }
            }
            if (row.ExpirationDate != MaxExpirationDate)
            {
                row.ExpirationDate = MaxExpirationDate;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false for a null row; otherwise runs the full calculation over all five slots.
        /// </summary>
        public static bool Calc(DataSetMekm3.UsersRow row, DataSetMekm3.UI_AlarmProfilesDataTable UI_AlarmProfiles, int i)
        {
            if (row == null)
                return false;
            else
                return Calc(row, UI_AlarmProfiles);
        }
    }
}
