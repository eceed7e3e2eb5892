/*
 * Lists ten byte-sized scopes, from RightScope 0 to Locations 9.
 */
namespace MEKM3
{
    public enum Scopes: byte
    {
        RightScope = 0,
        Modules,
        Users,
        Batteries,
        Profiles,
        AlarmProfiles,
        Shifts,
        FiProfiles,
        SwUsers,
        Locations
    }
}
