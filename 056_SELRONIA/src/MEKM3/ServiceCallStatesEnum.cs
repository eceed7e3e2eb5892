namespace MEKM3
{
    /// <summary>
    /// Starts at 1, so zero names no state. Created to completed are 1 to 6; cancel states are 100
    /// to 102.
    /// </summary>
    public enum ServiceCallStatesEnum : byte
    {
        created = 1,
        transmitted,
        received,
        working,
        finished,
        completed,
        canceled = 100,
        canceled_transmitted,
        canceled_received
    }
}
