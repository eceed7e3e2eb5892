/*
 * Byte-sized service call types: maintenance is 0 and the default, wear 1, damage 2.
 */
namespace MEKM3
{
    public enum ServiceCallTypeEnums : byte
    {
        maintenance = 0,
        wear,
        damage
    }
}
