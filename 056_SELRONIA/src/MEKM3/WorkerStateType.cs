namespace MEKM3
{
    /// <summary>
    /// Error states are negative, so default(WorkerStateType) is Stopped.
    /// </summary>
    public enum WorkerStateType
    {
        ErrorStopped = -2,
        Error,
        Stopped,
        Running,
        Stopping,
        Starting,
        WaitForRestart
    }
}
