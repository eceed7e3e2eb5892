/*
 * Byte-sized service call priority: normal is 0 and the default, high is 1.
 */
namespace MEKM3
{
    public enum ServiceCallPriorityEnums : byte
    {
        normal = 0,
        high
    }
}
