/*
 * Decides whether a profile row is complete enough to use. It casts ProfileType to
 * HybridProfileTypes and applies the checks for that type. No state is kept between calls.
 */
using MEKM3;
using ValsaRa;
using System;

namespace MEKM3
{
    public static class GlobalProfileTypes
    {
        public const int FixedLogSize = 10;

        /// <summary>
        /// checks if a profile row (for profile minimal size)
        /// </summary>
        /// <param name="row">profile row</param>
        /// <returns></returns>
        public static bool IsProfileValid(DataSetMekm3.ProfilesRow row)
        {
            switch ((HybridProfileTypes)row.ProfileType)
            {
                case HybridProfileTypes.basicsmart:
                case HybridProfileTypes.smartlock:
                    // Fails only when both counts are zero or below, so UserCount 0 with LogCount
                    // 5 still passes this check.
                    if (row.UserCount <= 0 && row.LogCount <= 0) return false;
                    // Relay mode 0 needs a relay time above zero.
                    if (row.RelaisMode == 0 && row.RelaisTime <= 0) return false;
                    return true;

                case HybridProfileTypes.hybrid:
                case HybridProfileTypes.modularPro:
                case HybridProfileTypes.crashduo:
                case HybridProfileTypes.crashremote:
                    return true;

                // OWS must be valid
                case HybridProfileTypes.CrashPlus:
                    if (row.CS_Para1 == "" || row.CS_Para2 == "") return false;
                    return true;

                default:
                    // Any other type, known or not, passes only when ProfileID is Guid.Empty.
                    if (row.ProfileID == Guid.Empty) return true; //master profile can be empty
                    return false;
            }
        }
    }
}
