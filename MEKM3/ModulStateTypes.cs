/*
 * Lists module states: TeachRunning and ModulUnknown are negative, OK through CrashReset run 1 to
 * 5, and NoEasyKey is 255.
 */
namespace MEKM3
{
    public enum ModulStateTypes
    {
        TeachRunning = -2,
        ModulUnknown = -1,
        StateUnknown = 0,
        OK,
        LogOn,
        CrashActive,
        CrashPassive,
        CrashReset,
        NoEasyKey = 255
    }
}
