namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
    /// <summary>
    /// The module state stored with the order (DaState.HybridStateBefore/After), in the numbers
    /// of the program's module states (MEKM3.ModulStateTypes: LogOn 2, CrashPassive 4).
    /// </summary>
    public enum MekmHybridState
    {
        Idle = 0,
        LogOn = 2,
        CrashPassive = 4
    }
}
