namespace SELRONIA.Easykey.NetManager.Orders.OrderParts
{
    /// <summary>
    /// The steps of WriteConfig in their order; the current one is kept so a resumed order goes on
    /// from there.
    /// </summary>
    internal enum WriteConfigStep
    {
        ReadConfigByte,
        WriteConfigByte,
        SetRelaisTime,
        WriteDmTimes,
        SetRelaisAnsTime,
        WriteEventsTimer,
        WriteVdiConfig,
        WriteV6GpsConfig,
        WriteBeladungssensorConfig,
        Done
    }
}
