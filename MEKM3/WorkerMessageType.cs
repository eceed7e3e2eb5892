/*
 * Worker message kinds, numbered from Info 0 through Critical 4.
 */
namespace MEKM3
{
    public enum WorkerMessageType
    {
        Info = 0,
        Warning = 1,
        BackgroundError = 2,
        Error = 3,
        Critical = 4
    }
}
