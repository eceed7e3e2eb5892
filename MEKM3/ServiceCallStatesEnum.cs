/*
 * Byte-sized service call states: Created to Completed run 1 to 6, and the cancel states run 100
 * to 102; 0 is unnamed.
 */
namespace MEKM3
{
    public enum ServiceCallStatesEnum : byte
    {
        Created = 1,
        Sent,
        Read,
        Working,
        Finished,
        Completed,
        CancelManual = 100,
        CancelModulDeleted,
        CancelAutoWithoutAnswer
    }
}
