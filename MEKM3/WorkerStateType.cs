namespace MEKM3
{
    /// <summary>
    /// Error states are negative, so default(WorkerStateType) is Stopped. Disabled: switched off
    /// in the driver configuration; Killed: stopped by KillWorker without waiting for it.
    /// </summary>
    public enum WorkerStateType
    {
        ErrorStopped = -2,
        Error,
        Stopped,
        Running,
        Stopping,
        Starting,
        WaitForRestart,
        Disabled,
        Killed,
        Maintenance,
        DisabledHardwareReaderDuringStart,
        Listening,
        Connecting,
        ConState_SuspendSwitchToDifferendPC
    }
}
