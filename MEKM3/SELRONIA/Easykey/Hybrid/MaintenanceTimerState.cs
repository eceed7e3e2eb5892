using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The state byte of a maintenance timer as the module reports it.
    /// </summary>
    [Flags]
    public enum MaintenanceTimerState : byte
    {
    }
}
